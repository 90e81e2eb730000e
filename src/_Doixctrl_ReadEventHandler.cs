/*
 * Handler signature for Read; pData, pCount and pResult flow back.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_ReadEventHandler(object sender, _Doixctrl_ReadEvent e);
}
