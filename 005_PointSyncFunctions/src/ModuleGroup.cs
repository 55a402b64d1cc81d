/*
 * Holds a name paired with a string of primary keys.
 */
namespace PointSyncFunctions
{
    public class ModuleGroup
    {
        public string Name { get; set; }
        public string Pks { get; set; }
    }
}
