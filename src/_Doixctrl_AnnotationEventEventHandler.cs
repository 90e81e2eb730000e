/*
 * Handler signature receiving the sender and a _Doixctrl_AnnotationEventEvent argument object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_AnnotationEventEventHandler(object sender, _Doixctrl_AnnotationEventEvent e);
}
