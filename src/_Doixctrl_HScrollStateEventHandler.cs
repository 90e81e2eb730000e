/*
 * Handler signature receiving the sender and a horizontal state object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_HScrollStateEventHandler(object sender, _Doixctrl_HScrollStateEvent e);
}
