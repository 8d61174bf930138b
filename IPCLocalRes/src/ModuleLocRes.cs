/*
 * Identifies this module as the local-resource kind and supplies its work screen, built on first
 * request.
 */
using System.Windows.Forms;
namespace IPCLocalRes
{
    public class ModuleLocRes : IPCCommon.IModule
    {        
        public override IPCCommon.ModuleType ModuleType
        {
            get { return IPCCommon.ModuleType.eLocalRes;}
        }

        public override Control UI
        {
            get
            {
                // Later reads of UI return this same control instance.
                if (_ui == null)
                {
                     _ui = new UCLocResWork();
                }
                return _ui;
            }
        }
    }
}
