/*
 * Handler signature for Seek; only pResult is read back afterward.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_SeekEventHandler(object sender, _Doixctrl_SeekEvent e);
}
