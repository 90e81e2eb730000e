// Stand-in for the Outside In viewer control's interop assembly OUTSIDEXLib (from the control's type library,
// which no registry serves): the control's event interface, with the methods that AxoixctrlEventMulticaster implements.
namespace OUTSIDEXLib
{
    /// <summary>
    /// This stub declares no Guid, InterfaceType or DispId attributes, unlike the interop interface
    /// imported from the type library, which carries them so COM can find and call it.
    /// </summary>
    public interface _Doixctrl
    {
        void Error();
        void HScrollPageSize(int lPageSize);
        void HScrollPosition(int lPosition);
        void HScrollRange(int lMin, int lMax);
        void HScrollState(int bEnabled);
        void VScrollPageSize(int lPageSize);
        void VScrollPosition(int lPosition);
        void VScrollRange(int lMin, int lMax);
        void VScrollState(int bEnabled);
        void SelChange();
        void ContextMenu(int lXPos, int lYPos);
        void Keydown(int lVKey);
        void PrinterAbort(int hDC, int err, out int @continue);
        void AnnotationEvent(int lEvent, int lId, object varData);
        void ViewThisFile(object fileSpec, short iSpecType, out short iReturn);
        void DisplayEngineChange();
        void OptionChange(int lOptionId);
        void DoHelp(short iDialog);
        void EnableApp(int bEnable, out short iReturn);
        void FileChange(int bOpen, int bOpenFollowing);
        void RawTextEvent(int lTextOffset);
        void Open(object fileSpec, object varData, out object pvarFile, out int pResult);
        void Close(object fileSpec, object varData, object varFile, out int pResult);
        void Read(object fileSpec, object varData, object varFile, out object pData, int size, out int pCount, out int pResult);
        void Write(object fileSpec, object varData, object varFile, ref object pData, int size, out int pCount, out int pResult);
        void Seek(object fileSpec, object varData, object varFile, short from, int offset, out int pResult);
        void Tell(object fileSpec, object varData, object varFile, out int pOffset, out int pResult);
        void GetInfo(object fileSpec, object varData, object varFile, int infoId, out object pInfo, out int pResult);
        void GenSecond(object fileSpec, object varData, object varFile, string fileName, out object pFileSpec, out int specType, out object pvarData, out int pResult);
        void ReadAheadDone();
    }
}
