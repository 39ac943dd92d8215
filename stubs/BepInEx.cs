// Stand-in for BepInEx's plug-in attribute and base class, with nothing behind them.
namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
    public class BaseUnityPlugin { }
}
