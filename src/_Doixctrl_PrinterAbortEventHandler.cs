/*
 * Handler signature for PrinterAbort; @continue is read back after handlers run.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_PrinterAbortEventHandler(object sender, _Doixctrl_PrinterAbortEvent e);
}
