using System.Collections.ObjectModel;
using DeviceInterface.Communications;

namespace GarbeLor
{
    /// <summary>
    /// Lists the PC's serial ports for the port selection.
    /// </summary>
    public static class CommSeek
    {
        public static Collection<string> EnumerateCommPorts()
        {
            return new Collection<string>(new ConnectionList().List);
        }
    }
}
