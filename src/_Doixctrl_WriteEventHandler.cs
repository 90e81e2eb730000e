/*
 * Handler signature for Write; pData, pCount and pResult flow back.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_WriteEventHandler(object sender, _Doixctrl_WriteEvent e);
}
