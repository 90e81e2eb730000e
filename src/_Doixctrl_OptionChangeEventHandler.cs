/*
 * Handler signature receiving the sender and a _Doixctrl_OptionChangeEvent object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_OptionChangeEventHandler(object sender, _Doixctrl_OptionChangeEvent e);
}
