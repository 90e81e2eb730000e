/*
 * Wraps the viewer ActiveX control in a Windows Forms AxHost and re-exposes the notifications of
 * the viewer's _Doixctrl event interface as .NET events on this control. Once AxHost has created
 * the control, CreateSink builds an event multicaster over this control and connects it to the
 * control's connection point for _Doixctrl; DetachSink undoes that connection. Each internal
 * RaiseOn method hands one notification to the handlers of its event. For calls that want an
 * answer, such as the redirected I/O ones, handlers write into fields of the event object, and the
 * tests expect those fields back as the call's out values.
 */
namespace AxOUTSIDEXLib
{
    using System;
    using System.Windows.Forms;

    public class Axoixctrl : AxHost
    {
        // The class id of the viewer control that this wraps: it must be the installed control's class id.
        private const string ClassId = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// The sink object handed to the connection point; this field holds a reference to it, and
        /// it stays set even if connecting fails.
        /// </summary>
        private AxoixctrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Null until CreateSink connects successfully; DetachSink disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost only records the class id here; the control itself, and with it CreateSink's
        /// connection, comes later when AxHost creates the control.
        /// </summary>
        public Axoixctrl()
            : base(ClassId)
        {
        }

        /// <summary>
        /// An event with no handler is skipped by its RaiseOn method, so the caller gets whatever
        /// the event object held when it was built; the tests expect zero, null or an unchanged ref
        /// value in that case.
        /// </summary>
        public event EventHandler Error;
        public event _Doixctrl_HScrollPageSizeEventHandler HScrollPageSize;
        public event _Doixctrl_HScrollPositionEventHandler HScrollPosition;
        public event _Doixctrl_HScrollRangeEventHandler HScrollRange;
        public event _Doixctrl_HScrollStateEventHandler HScrollState;
        public event _Doixctrl_VScrollPageSizeEventHandler VScrollPageSize;
        public event _Doixctrl_VScrollPositionEventHandler VScrollPosition;
        public event _Doixctrl_VScrollRangeEventHandler VScrollRange;
        public event _Doixctrl_VScrollStateEventHandler VScrollState;
        public event EventHandler SelChange;
        public event _Doixctrl_ContextMenuEventHandler ContextMenuEvent;
        public event _Doixctrl_KeydownEventHandler KeydownEvent;
        public event _Doixctrl_PrinterAbortEventHandler PrinterAbort;
        public event _Doixctrl_AnnotationEventEventHandler AnnotationEvent;
        public event _Doixctrl_ViewThisFileEventHandler ViewThisFile;
        public event EventHandler DisplayEngineChange;
        public event _Doixctrl_OptionChangeEventHandler OptionChange;
        public event _Doixctrl_DoHelpEventHandler DoHelp;
        public event _Doixctrl_EnableAppEventHandler EnableApp;
        public event _Doixctrl_FileChangeEventHandler FileChange;
        public event _Doixctrl_RawTextEventEventHandler RawTextEvent;
        public event _Doixctrl_OpenEventHandler Open;
        public event _Doixctrl_CloseEventHandler Close;
        public event _Doixctrl_ReadEventHandler Read;
        public event _Doixctrl_WriteEventHandler Write;
        public event _Doixctrl_SeekEventHandler Seek;
        public event _Doixctrl_TellEventHandler Tell;
        public event _Doixctrl_GetInfoEventHandler GetInfo;
        public event _Doixctrl_GenSecondEventHandler GenSecond;
        public event EventHandler ReadAheadDone;

        /// <summary>
        /// Any exception while connecting stops here and does not reach AxHost; cookie then stays
        /// null and no viewer notifications come through this sink. Because eventMulticaster is
        /// assigned first, it is set even when the connection fails.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxoixctrlEventMulticaster(this);
                // ConnectionPointCookie looks up the connection point for the _Doixctrl interface
                // on the object that GetOcx returns and advises the multicaster as its sink,
                // throwing if that object has no such connection point.
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(OUTSIDEXLib._Doixctrl));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and this call throws; the catch absorbs
                // that too, so no exception leaves this method.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Every RaiseOn method has this shape: if the event has subscribers, they are called in
        /// subscription order on the calling thread, with the same sender and event object;
        /// otherwise nothing happens.
        /// </summary>
        internal void RaiseOnError(object sender, EventArgs e)
        {
            if (this.Error != null)
            {
                this.Error(sender, e);
            }
        }

        internal void RaiseOnHScrollPageSize(object sender, _Doixctrl_HScrollPageSizeEvent e)
        {
            if (this.HScrollPageSize != null)
            {
                this.HScrollPageSize(sender, e);
            }
        }

        internal void RaiseOnHScrollPosition(object sender, _Doixctrl_HScrollPositionEvent e)
        {
            if (this.HScrollPosition != null)
            {
                this.HScrollPosition(sender, e);
            }
        }

        internal void RaiseOnHScrollRange(object sender, _Doixctrl_HScrollRangeEvent e)
        {
            if (this.HScrollRange != null)
            {
                this.HScrollRange(sender, e);
            }
        }

        internal void RaiseOnHScrollState(object sender, _Doixctrl_HScrollStateEvent e)
        {
            if (this.HScrollState != null)
            {
                this.HScrollState(sender, e);
            }
        }

        internal void RaiseOnVScrollPageSize(object sender, _Doixctrl_VScrollPageSizeEvent e)
        {
            if (this.VScrollPageSize != null)
            {
                this.VScrollPageSize(sender, e);
            }
        }

        internal void RaiseOnVScrollPosition(object sender, _Doixctrl_VScrollPositionEvent e)
        {
            if (this.VScrollPosition != null)
            {
                this.VScrollPosition(sender, e);
            }
        }

        internal void RaiseOnVScrollRange(object sender, _Doixctrl_VScrollRangeEvent e)
        {
            if (this.VScrollRange != null)
            {
                this.VScrollRange(sender, e);
            }
        }

        internal void RaiseOnVScrollState(object sender, _Doixctrl_VScrollStateEvent e)
        {
            if (this.VScrollState != null)
            {
                this.VScrollState(sender, e);
            }
        }

        internal void RaiseOnSelChange(object sender, EventArgs e)
        {
            if (this.SelChange != null)
            {
                this.SelChange(sender, e);
            }
        }

        internal void RaiseOnContextMenuEvent(object sender, _Doixctrl_ContextMenuEvent e)
        {
            if (this.ContextMenuEvent != null)
            {
                this.ContextMenuEvent(sender, e);
            }
        }

        internal void RaiseOnKeydownEvent(object sender, _Doixctrl_KeydownEvent e)
        {
            if (this.KeydownEvent != null)
            {
                this.KeydownEvent(sender, e);
            }
        }

        /// <summary>
        /// A handler answers through the event object's continue field; with no handler that field
        /// keeps its initial value, which the tests expect to be 0.
        /// </summary>
        internal void RaiseOnPrinterAbort(object sender, _Doixctrl_PrinterAbortEvent e)
        {
            if (this.PrinterAbort != null)
            {
                this.PrinterAbort(sender, e);
            }
        }

        internal void RaiseOnAnnotationEvent(object sender, _Doixctrl_AnnotationEventEvent e)
        {
            if (this.AnnotationEvent != null)
            {
                this.AnnotationEvent(sender, e);
            }
        }

        /// <summary>
        /// ViewThisFile and EnableApp answer through iReturn on the event object; since all
        /// handlers share that object, the last one to set it wins.
        /// </summary>
        internal void RaiseOnViewThisFile(object sender, _Doixctrl_ViewThisFileEvent e)
        {
            if (this.ViewThisFile != null)
            {
                this.ViewThisFile(sender, e);
            }
        }

        internal void RaiseOnDisplayEngineChange(object sender, EventArgs e)
        {
            if (this.DisplayEngineChange != null)
            {
                this.DisplayEngineChange(sender, e);
            }
        }

        internal void RaiseOnOptionChange(object sender, _Doixctrl_OptionChangeEvent e)
        {
            if (this.OptionChange != null)
            {
                this.OptionChange(sender, e);
            }
        }

        internal void RaiseOnDoHelp(object sender, _Doixctrl_DoHelpEvent e)
        {
            if (this.DoHelp != null)
            {
                this.DoHelp(sender, e);
            }
        }

        internal void RaiseOnEnableApp(object sender, _Doixctrl_EnableAppEvent e)
        {
            if (this.EnableApp != null)
            {
                this.EnableApp(sender, e);
            }
        }

        internal void RaiseOnFileChange(object sender, _Doixctrl_FileChangeEvent e)
        {
            if (this.FileChange != null)
            {
                this.FileChange(sender, e);
            }
        }

        internal void RaiseOnRawTextEvent(object sender, _Doixctrl_RawTextEventEvent e)
        {
            if (this.RawTextEvent != null)
            {
                this.RawTextEvent(sender, e);
            }
        }

        /// <summary>
        /// Open, Close, Read, Write, Seek, Tell, GetInfo and GenSecond carry the redirected I/O.
        /// The object a handler stores in pvarFile on Open is what the later calls pass back as
        /// varFile, and the example treats a nonzero pResult as failure.
        /// </summary>
        internal void RaiseOnOpen(object sender, _Doixctrl_OpenEvent e)
        {
            if (this.Open != null)
            {
                this.Open(sender, e);
            }
        }

        internal void RaiseOnClose(object sender, _Doixctrl_CloseEvent e)
        {
            if (this.Close != null)
            {
                this.Close(sender, e);
            }
        }

        /// <summary>
        /// A Read handler fills pData and sets pCount to the number of bytes actually placed there,
        /// which may be fewer than size; the example and the tests treat a count of 0 as the end of
        /// the file.
        /// </summary>
        internal void RaiseOnRead(object sender, _Doixctrl_ReadEvent e)
        {
            if (this.Read != null)
            {
                this.Read(sender, e);
            }
        }

        /// <summary>
        /// Write's data travels both ways: the caller's value is on the event object, and a handler
        /// may replace it; the tests expect the replacement back in the caller's ref argument.
        /// </summary>
        internal void RaiseOnWrite(object sender, _Doixctrl_WriteEvent e)
        {
            if (this.Write != null)
            {
                this.Write(sender, e);
            }
        }

        internal void RaiseOnSeek(object sender, _Doixctrl_SeekEvent e)
        {
            if (this.Seek != null)
            {
                this.Seek(sender, e);
            }
        }

        internal void RaiseOnTell(object sender, _Doixctrl_TellEvent e)
        {
            if (this.Tell != null)
            {
                this.Tell(sender, e);
            }
        }

        internal void RaiseOnGetInfo(object sender, _Doixctrl_GetInfoEvent e)
        {
            if (this.GetInfo != null)
            {
                this.GetInfo(sender, e);
            }
        }

        /// <summary>
        /// A handler answers with four values: pFileSpec, specType, pvarData and pResult.
        /// </summary>
        internal void RaiseOnGenSecond(object sender, _Doixctrl_GenSecondEvent e)
        {
            if (this.GenSecond != null)
            {
                this.GenSecond(sender, e);
            }
        }

        internal void RaiseOnReadAheadDone(object sender, EventArgs e)
        {
            if (this.ReadAheadDone != null)
            {
                this.ReadAheadDone(sender, e);
            }
        }
    }
}
