/*
 * Handler signature receiving the sender and a horizontal page size object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_HScrollPageSizeEventHandler(object sender, _Doixctrl_HScrollPageSizeEvent e);
}
