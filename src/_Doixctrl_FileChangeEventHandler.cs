/*
 * Handler signature receiving the sender and a _Doixctrl_FileChangeEvent object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_FileChangeEventHandler(object sender, _Doixctrl_FileChangeEvent e);
}
