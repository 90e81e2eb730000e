/*
 * Handler signature for ViewThisFile; iReturn is read back after handlers run.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_ViewThisFileEventHandler(object sender, _Doixctrl_ViewThisFileEvent e);
}
