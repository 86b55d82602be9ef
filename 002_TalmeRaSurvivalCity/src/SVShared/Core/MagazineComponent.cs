/*
 * Three integers on Core entities: capacity, current ammo and a reload time.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MagazineComponent: IComponent
    {

        public int capacity;
        public int ammo;
        public int reloadTime;
    }
}
