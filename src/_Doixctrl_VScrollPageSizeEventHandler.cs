/*
 * Handler signature receiving the sender and a vertical page size object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_VScrollPageSizeEventHandler(object sender, _Doixctrl_VScrollPageSizeEvent e);
}
