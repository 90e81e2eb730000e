/*
 * Handler signature for GenSecond; four result fields are read back afterward.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_GenSecondEventHandler(object sender, _Doixctrl_GenSecondEvent e);
}
