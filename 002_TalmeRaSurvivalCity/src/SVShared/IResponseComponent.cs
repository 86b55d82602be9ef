/*
 * Entitas component whose Value can only be set, typed by its response parameter.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IResponseComponent<IServerResponse> : IComponent
    {        
        IServerResponse Value { set; }
    }
}
