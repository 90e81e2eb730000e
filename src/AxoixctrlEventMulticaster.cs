/*
 * Implements the _Doixctrl event interface by turning each call into an argument object and
 * passing it, with the parent control as sender, to that parent's matching RaiseOn method. Calls
 * without arguments get a fresh empty EventArgs. Calls with out or ref parameters read the answers
 * from the argument object only after the RaiseOn call returns, so whatever a handler assigned is
 * what the caller receives. Fields no handler assigned come back as 0 or null. The parent
 * reference, set once in the constructor, is the only state.
 */
namespace AxOUTSIDEXLib
{
    using System;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using OUTSIDEXLib;

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so the object
    /// is seen only through _Doixctrl.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxoixctrlEventMulticaster : _Doixctrl
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method as both target and sender. A
        /// null parent makes each event call throw NullReferenceException.
        /// </summary>
        private Axoixctrl parent;

        public AxoixctrlEventMulticaster(Axoixctrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Argument-less events such as this one pass a new, empty EventArgs instead of a dedicated
        /// class.
        /// </summary>
        public virtual void Error()
        {
            EventArgs e = new EventArgs();

            this.parent.RaiseOnError(this.parent, e);
        }

        /// <summary>
        /// This and the other scroll methods only forward their values; nothing is returned to the
        /// caller.
        /// </summary>
        public virtual void HScrollPageSize(int lPageSize)
        {
            _Doixctrl_HScrollPageSizeEvent e = new _Doixctrl_HScrollPageSizeEvent(lPageSize);
            this.parent.RaiseOnHScrollPageSize(this.parent, e);
        }

        public virtual void HScrollPosition(int lPosition)
        {
            _Doixctrl_HScrollPositionEvent e = new _Doixctrl_HScrollPositionEvent(lPosition);
            this.parent.RaiseOnHScrollPosition(this.parent, e);
        }

        public virtual void HScrollRange(int lMin, int lMax)
        {
            _Doixctrl_HScrollRangeEvent e = new _Doixctrl_HScrollRangeEvent(lMin, lMax);
            this.parent.RaiseOnHScrollRange(this.parent, e);
        }

        public virtual void HScrollState(int bEnabled)
        {
            _Doixctrl_HScrollStateEvent e = new _Doixctrl_HScrollStateEvent(bEnabled);
            this.parent.RaiseOnHScrollState(this.parent, e);
        }

        public virtual void VScrollPageSize(int lPageSize)
        {
            _Doixctrl_VScrollPageSizeEvent e = new _Doixctrl_VScrollPageSizeEvent(lPageSize);
            this.parent.RaiseOnVScrollPageSize(this.parent, e);
        }

        public virtual void VScrollPosition(int lPosition)
        {
            _Doixctrl_VScrollPositionEvent e = new _Doixctrl_VScrollPositionEvent(lPosition);
            this.parent.RaiseOnVScrollPosition(this.parent, e);
        }

        public virtual void VScrollRange(int lMin, int lMax)
        {
            _Doixctrl_VScrollRangeEvent e = new _Doixctrl_VScrollRangeEvent(lMin, lMax);
            this.parent.RaiseOnVScrollRange(this.parent, e);
        }

        public virtual void VScrollState(int bEnabled)
        {
            _Doixctrl_VScrollStateEvent e = new _Doixctrl_VScrollStateEvent(bEnabled);
            this.parent.RaiseOnVScrollState(this.parent, e);
        }

        public virtual void SelChange()
        {
            EventArgs e = new EventArgs();

            this.parent.RaiseOnSelChange(this.parent, e);
        }

        /// <summary>
        /// Raises through RaiseOnContextMenuEvent rather than a name matching the method; Keydown
        /// likewise uses RaiseOnKeydownEvent.
        /// </summary>
        public virtual void ContextMenu(int lXPos, int lYPos)
        {
            _Doixctrl_ContextMenuEvent e = new _Doixctrl_ContextMenuEvent(lXPos, lYPos);
            this.parent.RaiseOnContextMenuEvent(this.parent, e);
        }

        public virtual void Keydown(int lVKey)
        {
            _Doixctrl_KeydownEvent e = new _Doixctrl_KeydownEvent(lVKey);
            this.parent.RaiseOnKeydownEvent(this.parent, e);
        }

        public virtual void PrinterAbort(int hDC, int err, out int @continue)
        {
            _Doixctrl_PrinterAbortEvent e = new _Doixctrl_PrinterAbortEvent(hDC, err);
            this.parent.RaiseOnPrinterAbort(this.parent, e);
            @continue = e.@continue;
        }

        public virtual void AnnotationEvent(int lEvent, int lId, object varData)
        {
            _Doixctrl_AnnotationEventEvent e = new _Doixctrl_AnnotationEventEvent(lEvent, lId, varData);
            this.parent.RaiseOnAnnotationEvent(this.parent, e);
        }

        /// <summary>
        /// iReturn is copied from e after raising, and is 0 when no handler set it.
        /// </summary>
        public virtual void ViewThisFile(object fileSpec, short iSpecType, out short iReturn)
        {
            _Doixctrl_ViewThisFileEvent e = new _Doixctrl_ViewThisFileEvent(fileSpec, iSpecType);
            this.parent.RaiseOnViewThisFile(this.parent, e);
            iReturn = e.iReturn;
        }

        public virtual void DisplayEngineChange()
        {
            EventArgs e = new EventArgs();

            this.parent.RaiseOnDisplayEngineChange(this.parent, e);
        }

        public virtual void OptionChange(int lOptionId)
        {
            _Doixctrl_OptionChangeEvent e = new _Doixctrl_OptionChangeEvent(lOptionId);
            this.parent.RaiseOnOptionChange(this.parent, e);
        }

        public virtual void DoHelp(short iDialog)
        {
            _Doixctrl_DoHelpEvent e = new _Doixctrl_DoHelpEvent(iDialog);
            this.parent.RaiseOnDoHelp(this.parent, e);
        }

        /// <summary>
        /// Same read-back pattern: iReturn is taken from e after RaiseOnEnableApp returns.
        /// </summary>
        public virtual void EnableApp(int bEnable, out short iReturn)
        {
            _Doixctrl_EnableAppEvent e = new _Doixctrl_EnableAppEvent(bEnable);
            this.parent.RaiseOnEnableApp(this.parent, e);
            iReturn = e.iReturn;
        }

        public virtual void FileChange(int bOpen, int bOpenFollowing)
        {
            _Doixctrl_FileChangeEvent e = new _Doixctrl_FileChangeEvent(bOpen, bOpenFollowing);
            this.parent.RaiseOnFileChange(this.parent, e);
        }

        public virtual void RawTextEvent(int lTextOffset)
        {
            _Doixctrl_RawTextEventEvent e = new _Doixctrl_RawTextEventEvent(lTextOffset);
            this.parent.RaiseOnRawTextEvent(this.parent, e);
        }

        /// <summary>
        /// Both outs are read from e after raising. With no handler assignments the caller gets a
        /// null pvarFile and a pResult of 0.
        /// </summary>
        public virtual void Open(object fileSpec, object varData, out object pvarFile, out int pResult)
        {
            _Doixctrl_OpenEvent e = new _Doixctrl_OpenEvent(fileSpec, varData);
            this.parent.RaiseOnOpen(this.parent, e);
            pvarFile = e.pvarFile;
            pResult = e.pResult;
        }

        public virtual void Close(object fileSpec, object varData, object varFile, out int pResult)
        {
            _Doixctrl_CloseEvent e = new _Doixctrl_CloseEvent(fileSpec, varData, varFile);
            this.parent.RaiseOnClose(this.parent, e);
            pResult = e.pResult;
        }

        /// <summary>
        /// size goes in unchanged, and pData, pCount and pResult come back from e. For example,
        /// with size 1024, a handler that sets pCount to 512 makes the caller receive 512. Nothing
        /// here compares pCount with size.
        /// </summary>
        public virtual void Read(object fileSpec, object varData, object varFile, out object pData, int size, out int pCount, out int pResult)
        {
            _Doixctrl_ReadEvent e = new _Doixctrl_ReadEvent(fileSpec, varData, varFile, size);
            this.parent.RaiseOnRead(this.parent, e);
            pData = e.pData;
            pCount = e.pCount;
            pResult = e.pResult;
        }

        /// <summary>
        /// pData is passed in through the constructor and then overwritten from e. A handler can
        /// replace the caller's object, or leave it alone so the same reference is returned.
        /// </summary>
        public virtual void Write(object fileSpec, object varData, object varFile, ref object pData, int size, out int pCount, out int pResult)
        {
            _Doixctrl_WriteEvent e = new _Doixctrl_WriteEvent(fileSpec, varData, varFile, pData, size);
            this.parent.RaiseOnWrite(this.parent, e);
            pData = e.pData;
            pCount = e.pCount;
            pResult = e.pResult;
        }

        /// <summary>
        /// Only pResult returns; from and offset are forwarded without any check.
        /// </summary>
        public virtual void Seek(object fileSpec, object varData, object varFile, short from, int offset, out int pResult)
        {
            _Doixctrl_SeekEvent e = new _Doixctrl_SeekEvent(fileSpec, varData, varFile, from, offset);
            this.parent.RaiseOnSeek(this.parent, e);
            pResult = e.pResult;
        }

        /// <summary>
        /// pOffset and pResult are both read back after raising, defaulting to 0.
        /// </summary>
        public virtual void Tell(object fileSpec, object varData, object varFile, out int pOffset, out int pResult)
        {
            _Doixctrl_TellEvent e = new _Doixctrl_TellEvent(fileSpec, varData, varFile);
            this.parent.RaiseOnTell(this.parent, e);
            pOffset = e.pOffset;
            pResult = e.pResult;
        }

        /// <summary>
        /// pInfo and pResult come from e, null and 0 if untouched.
        /// </summary>
        public virtual void GetInfo(object fileSpec, object varData, object varFile, int infoId, out object pInfo, out int pResult)
        {
            _Doixctrl_GetInfoEvent e = new _Doixctrl_GetInfoEvent(fileSpec, varData, varFile, infoId);
            this.parent.RaiseOnGetInfo(this.parent, e);
            pInfo = e.pInfo;
            pResult = e.pResult;
        }

        /// <summary>
        /// All four outs are copied from e after RaiseOnGenSecond returns. A handler that sets only
        /// some of them leaves the others at null or 0.
        /// </summary>
        public virtual void GenSecond(object fileSpec, object varData, object varFile, string fileName, out object pFileSpec, out int specType, out object pvarData, out int pResult)
        {
            _Doixctrl_GenSecondEvent e = new _Doixctrl_GenSecondEvent(fileSpec, varData, varFile, fileName);
            this.parent.RaiseOnGenSecond(this.parent, e);
            pFileSpec = e.pFileSpec;
            specType = e.specType;
            pvarData = e.pvarData;
            pResult = e.pResult;
        }

        /// <summary>
        /// Raised with an empty EventArgs, like the other argument-less events.
        /// </summary>
        public virtual void ReadAheadDone()
        {
            EventArgs e = new EventArgs();

            this.parent.RaiseOnReadAheadDone(this.parent, e);
        }
    }
}
