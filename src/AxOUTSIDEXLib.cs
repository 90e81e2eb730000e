/*
 * Plain data holders for the _Doixctrl events that carry arguments; AxoixctrlEventMulticaster
 * builds one from each incoming call and passes it to its parent's matching RaiseOn method.
 * Constructor parameters are copied into public fields unchanged, with no validation or
 * conversion. Fields the constructor does not take are results. They start at 0 or null, a handler
 * answers the event by assigning them, and the multicaster reads them back after the RaiseOn call
 * returns and hands them to the original caller.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    /// <summary>
    /// Holds the page size exactly as received; nothing here checks its range.
    /// </summary>
    public class _Doixctrl_HScrollPageSizeEvent
    {
        public int lPageSize;

        public _Doixctrl_HScrollPageSizeEvent(int lPageSize)
        {
            this.lPageSize = lPageSize;
        }
    }

    public class _Doixctrl_HScrollPositionEvent
    {
        public int lPosition;

        public _Doixctrl_HScrollPositionEvent(int lPosition)
        {
            this.lPosition = lPosition;
        }
    }

    public class _Doixctrl_HScrollRangeEvent
    {
        public int lMax;
        public int lMin;

        /// <summary>
        /// The parameters come as lMin then lMax, though the fields are declared the other way
        /// round, so callers must keep this order: (0, 100) gives lMin 0 and lMax 100. Nothing
        /// checks that lMin is at most lMax.
        /// </summary>
        public _Doixctrl_HScrollRangeEvent(int lMin, int lMax)
        {
            this.lMin = lMin;
            this.lMax = lMax;
        }
    }

    public class _Doixctrl_HScrollStateEvent
    {
        /// <summary>
        /// Kept as an int rather than a bool, so whatever value the caller passes is stored as is.
        /// </summary>
        public int bEnabled;

        public _Doixctrl_HScrollStateEvent(int bEnabled)
        {
            this.bEnabled = bEnabled;
        }
    }

    public class _Doixctrl_VScrollPageSizeEvent
    {
        public int lPageSize;

        public _Doixctrl_VScrollPageSizeEvent(int lPageSize)
        {
            this.lPageSize = lPageSize;
        }
    }

    public class _Doixctrl_VScrollPositionEvent
    {
        public int lPosition;

        public _Doixctrl_VScrollPositionEvent(int lPosition)
        {
            this.lPosition = lPosition;
        }
    }

    public class _Doixctrl_VScrollRangeEvent
    {
        public int lMax;
        public int lMin;

        public _Doixctrl_VScrollRangeEvent(int lMin, int lMax)
        {
            this.lMin = lMin;
            this.lMax = lMax;
        }
    }

    public class _Doixctrl_VScrollStateEvent
    {
        public int bEnabled;

        /// <summary>
        /// Same int handling as the horizontal state class: the value is stored untouched.
        /// </summary>
        public _Doixctrl_VScrollStateEvent(int bEnabled)
        {
            this.bEnabled = bEnabled;
        }
    }

    public class _Doixctrl_ContextMenuEvent
    {
        public int lXPos;
        public int lYPos;

        /// <summary>
        /// Coordinates are stored as given, with no conversion between coordinate spaces.
        /// </summary>
        public _Doixctrl_ContextMenuEvent(int lXPos, int lYPos)
        {
            this.lXPos = lXPos;
            this.lYPos = lYPos;
        }
    }

    public class _Doixctrl_KeydownEvent
    {
        public int lVKey;

        public _Doixctrl_KeydownEvent(int lVKey)
        {
            this.lVKey = lVKey;
        }
    }

    public class _Doixctrl_PrinterAbortEvent
    {
        public int @continue;
        public int err;
        public int hDC;

        public _Doixctrl_PrinterAbortEvent(int hDC, int err)
        {
            this.hDC = hDC;
            this.err = err;
        }
    }

    public class _Doixctrl_AnnotationEventEvent
    {
        public int lEvent;
        public int lId;
        /// <summary>
        /// Typed as object, so any value from the caller, including null, is passed through without
        /// inspection.
        /// </summary>
        public object varData;

        public _Doixctrl_AnnotationEventEvent(int lEvent, int lId, object varData)
        {
            this.lEvent = lEvent;
            this.lId = lId;
            this.varData = varData;
        }
    }

    /// <summary>
    /// The constructor does not take iReturn, so it is 0 until a handler sets it; the multicaster
    /// returns it through its out parameter.
    /// </summary>
    public class _Doixctrl_ViewThisFileEvent
    {
        public short iReturn;
        public short iSpecType;
        public object fileSpec;

        public _Doixctrl_ViewThisFileEvent(object fileSpec, short iSpecType)
        {
            this.fileSpec = fileSpec;
            this.iSpecType = iSpecType;
        }
    }

    public class _Doixctrl_OptionChangeEvent
    {
        public int lOptionId;

        public _Doixctrl_OptionChangeEvent(int lOptionId)
        {
            this.lOptionId = lOptionId;
        }
    }

    public class _Doixctrl_DoHelpEvent
    {
        public short iDialog;

        public _Doixctrl_DoHelpEvent(short iDialog)
        {
            this.iDialog = iDialog;
        }
    }

    /// <summary>
    /// iReturn is the result field here and starts at 0, as in the view-file class.
    /// </summary>
    public class _Doixctrl_EnableAppEvent
    {
        public int bEnable;
        public short iReturn;

        public _Doixctrl_EnableAppEvent(int bEnable)
        {
            this.bEnable = bEnable;
        }
    }

    public class _Doixctrl_FileChangeEvent
    {
        public int bOpen;
        public int bOpenFollowing;

        public _Doixctrl_FileChangeEvent(int bOpen, int bOpenFollowing)
        {
            this.bOpen = bOpen;
            this.bOpenFollowing = bOpenFollowing;
        }
    }

    public class _Doixctrl_RawTextEventEvent
    {
        public int lTextOffset;

        public _Doixctrl_RawTextEventEvent(int lTextOffset)
        {
            this.lTextOffset = lTextOffset;
        }
    }

    /// <summary>
    /// pvarFile and pResult are results: they start as null and 0, and the multicaster's Open
    /// copies both back to its caller.
    /// </summary>
    public class _Doixctrl_OpenEvent
    {
        public object fileSpec;
        public object pvarFile;
        public int pResult;
        public object varData;

        public _Doixctrl_OpenEvent(object fileSpec, object varData)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
        }
    }

    /// <summary>
    /// Only pResult flows back; the other three fields are inputs set by the constructor.
    /// </summary>
    public class _Doixctrl_CloseEvent
    {
        public object fileSpec;
        public int pResult;
        public object varData;
        public object varFile;

        public _Doixctrl_CloseEvent(object fileSpec, object varData, object varFile)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
        }
    }

    /// <summary>
    /// size is an input. pData, pCount and pResult are results, and nothing here ties pCount to
    /// size.
    /// </summary>
    public class _Doixctrl_ReadEvent
    {
        public object fileSpec;
        public int pCount;
        public object pData;
        public int pResult;
        public int size;
        public object varData;
        public object varFile;

        public _Doixctrl_ReadEvent(object fileSpec, object varData, object varFile, int size)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
            this.size = size;
        }
    }

    /// <summary>
    /// pData goes both ways: the constructor stores the caller's object, and the multicaster writes
    /// whatever pData holds afterward back through its ref parameter. A handler that leaves it
    /// alone returns the same reference.
    /// </summary>
    public class _Doixctrl_WriteEvent
    {
        public object fileSpec;
        public int pCount;
        public object pData;
        public int pResult;
        public int size;
        public object varData;
        public object varFile;

        public _Doixctrl_WriteEvent(object fileSpec, object varData, object varFile, object pData, int size)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
            this.pData = pData;
            this.size = size;
        }
    }

    /// <summary>
    /// from and offset are inputs stored as given, and pResult is the only result.
    /// </summary>
    public class _Doixctrl_SeekEvent
    {
        public object fileSpec;
        public short from;
        public int offset;
        public int pResult;
        public object varData;
        public object varFile;

        public _Doixctrl_SeekEvent(object fileSpec, object varData, object varFile, short from, int offset)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
            this.from = from;
            this.offset = offset;
        }
    }

    /// <summary>
    /// pOffset and pResult are both results, starting at 0.
    /// </summary>
    public class _Doixctrl_TellEvent
    {
        public object fileSpec;
        public int pOffset;
        public int pResult;
        public object varData;
        public object varFile;

        public _Doixctrl_TellEvent(object fileSpec, object varData, object varFile)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
        }
    }

    /// <summary>
    /// infoId is an input; pInfo (null at first) and pResult (0 at first) are results.
    /// </summary>
    public class _Doixctrl_GetInfoEvent
    {
        public object fileSpec;
        public int infoId;
        public object pInfo;
        public int pResult;
        public object varData;
        public object varFile;

        public _Doixctrl_GetInfoEvent(object fileSpec, object varData, object varFile, int infoId)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
            this.infoId = infoId;
        }
    }

    /// <summary>
    /// Four results, pFileSpec, specType, pvarData and pResult, start at null or 0. All four are
    /// copied back by the multicaster's GenSecond.
    /// </summary>
    public class _Doixctrl_GenSecondEvent
    {
        public object fileSpec;
        public string fileName;
        public object pFileSpec;
        public object pvarData;
        public int pResult;
        public int specType;
        public object varData;
        public object varFile;

        public _Doixctrl_GenSecondEvent(object fileSpec, object varData, object varFile, string fileName)
        {
            this.fileSpec = fileSpec;
            this.varData = varData;
            this.varFile = varFile;
            this.fileName = fileName;
        }
    }
}
