/*
 * Generic text serialization: Serialize to a string, and Deserialize a string back to T.
 */
namespace TalmeRa.SurvivalCity
{
    public interface ISerializerService
    {
        string Serialize<T>(T data);
        T Deserialize<T>(string data);
    }
}
