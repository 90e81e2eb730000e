/*
 * Checks that calls on the viewer's _Doixctrl interface, made through an event multicaster over a
 * control, arrive as the control's matching events. Each must carry the right arguments and the
 * control as sender, and values that handlers set must travel back to the caller as out and ref
 * results. xUnit builds a new instance for every test, so each test gets a fresh control,
 * multicaster and log, and Dispose releases the control afterwards. Handlers log through Seen, so
 * the log's order is the order of the calls. One test checks that the protected sink hooks let no
 * exception out when no viewer can be connected.
 */
namespace AxOUTSIDEXLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using OUTSIDEXLib;
    using Xunit;

    public class AxoixctrlTests : IDisposable
    {
        private Axoixctrl control = new Axoixctrl();
        private List<string> seen = new List<string>();
        private _Doixctrl viewer;

        public AxoixctrlTests()
        {
            this.viewer = new AxoixctrlEventMulticaster(this.control);
        }

        public void Dispose()
        {
            this.control.Dispose();
        }

        [Fact]
        public void HostingIgnoresAViewerThatCannotBeConnected()
        {
            // HostedViewer only opens up the protected hooks; nothing here creates the viewer
            // control, so there is no connection point to reach, and Record.Exception must still
            // return null.
            using (HostedViewer hosted = new HostedViewer())
            {
                Assert.Null(Record.Exception(() => hosted.ConnectAndDisconnect()));
            }
        }

        [Fact]
        public void ScrollBarNotificationsReachTheirOwnEvents()
        {
            this.control.HScrollPageSize += (s, e) => this.Seen(s, "HPageSize " + e.lPageSize);
            this.control.HScrollPosition += (s, e) => this.Seen(s, "HPosition " + e.lPosition);
            this.control.HScrollRange += (s, e) => this.Seen(s, "HRange " + e.lMin + ".." + e.lMax);
            this.control.HScrollState += (s, e) => this.Seen(s, "HState " + e.bEnabled);
            this.control.VScrollPageSize += (s, e) => this.Seen(s, "VPageSize " + e.lPageSize);
            this.control.VScrollPosition += (s, e) => this.Seen(s, "VPosition " + e.lPosition);
            this.control.VScrollRange += (s, e) => this.Seen(s, "VRange " + e.lMin + ".." + e.lMax);
            this.control.VScrollState += (s, e) => this.Seen(s, "VState " + e.bEnabled);

            // Each method is called once with distinct values, so a notification routed to the
            // wrong event, or with swapped arguments such as lMin and lMax, shows up as a mismatch
            // in the log.
            this.viewer.HScrollPageSize(1);
            this.viewer.HScrollPosition(2);
            this.viewer.HScrollRange(3, 4);
            this.viewer.HScrollState(1);
            this.viewer.VScrollPageSize(5);
            this.viewer.VScrollPosition(6);
            this.viewer.VScrollRange(7, 8);
            this.viewer.VScrollState(0);

            // The expected list is in call order, which holds because each handler runs
            // synchronously inside its call.
            Assert.Equal(new[] { "HPageSize 1", "HPosition 2", "HRange 3..4", "HState 1", "VPageSize 5", "VPosition 6", "VRange 7..8", "VState 0" }, this.seen);
        }

        [Fact]
        public void ViewerNotificationsReachTheirOwnEvents()
        {
            this.control.Error += (s, e) => this.Seen(s, "Error");
            this.control.SelChange += (s, e) => this.Seen(s, "SelChange");
            this.control.DisplayEngineChange += (s, e) => this.Seen(s, "DisplayEngineChange");
            this.control.OptionChange += (s, e) => this.Seen(s, "OptionChange " + e.lOptionId);
            this.control.FileChange += (s, e) => this.Seen(s, "FileChange " + e.bOpen + " " + e.bOpenFollowing);
            this.control.RawTextEvent += (s, e) => this.Seen(s, "RawText " + e.lTextOffset);
            this.control.AnnotationEvent += (s, e) => this.Seen(s, "Annotation " + e.lEvent + " " + e.lId + " " + e.varData);
            this.control.ReadAheadDone += (s, e) => this.Seen(s, "ReadAheadDone");

            this.viewer.Error();
            this.viewer.SelChange();
            this.viewer.DisplayEngineChange();
            this.viewer.OptionChange(7);
            this.viewer.FileChange(1, 0);
            this.viewer.RawTextEvent(42);
            this.viewer.AnnotationEvent(2, 9, "note");
            this.viewer.ReadAheadDone();

            Assert.Equal(new[] { "Error", "SelChange", "DisplayEngineChange", "OptionChange 7", "FileChange 1 0", "RawText 42", "Annotation 2 9 note", "ReadAheadDone" }, this.seen);
        }

        [Fact]
        public void UserInputReachesItsOwnEvents()
        {
            this.control.ContextMenuEvent += (s, e) => this.Seen(s, "ContextMenu " + e.lXPos + "," + e.lYPos);
            this.control.KeydownEvent += (s, e) => this.Seen(s, "Keydown " + e.lVKey);
            this.control.DoHelp += (s, e) => this.Seen(s, "DoHelp " + e.iDialog);

            this.viewer.ContextMenu(10, 20);
            this.viewer.Keydown(112);
            this.viewer.DoHelp(3);

            Assert.Equal(new[] { "ContextMenu 10,20", "Keydown 112", "DoHelp 3" }, this.seen);
        }

        [Fact]
        public void TheApplicationsAnswersComeBackToTheViewer()
        {
            // @continue escapes the C# keyword; the value the handler assigns on the event object
            // is what the caller's out argument is expected to receive.
            this.control.PrinterAbort += (s, e) =>
            {
                this.Seen(s, "PrinterAbort " + e.hDC + " " + e.err);
                e.@continue = 1;
            };
            this.control.ViewThisFile += (s, e) =>
            {
                this.Seen(s, "ViewThisFile " + e.fileSpec + " " + e.iSpecType);
                e.iReturn = 2;
            };
            this.control.EnableApp += (s, e) =>
            {
                this.Seen(s, "EnableApp " + e.bEnable);
                e.iReturn = 3;
            };
            int @continue;
            short viewReturn;
            short enableReturn;

            this.viewer.PrinterAbort(5, 6, out @continue);
            this.viewer.ViewThisFile("linked.doc", 4, out viewReturn);
            this.viewer.EnableApp(0, out enableReturn);

            Assert.Equal(new[] { "PrinterAbort 5 6", "ViewThisFile linked.doc 4", "EnableApp 0" }, this.seen);
            Assert.Equal(1, @continue);
            Assert.Equal(2, viewReturn);
            Assert.Equal(3, enableReturn);
        }

        [Fact]
        public void RedirectedIoServesADocumentFromTheApplication()
        {
            // Worked trace: the text is 11 bytes, so seeking 0 from the end (from 2) and then Tell
            // give 11. Seeking 6 from the start (from 0) and reading 5 bytes gives "world", and
            // Close leaves the stream unreadable.
            MemoryStream document = new MemoryStream(Encoding.ASCII.GetBytes("hello world"));
            // Only Open logs, so the log must hold a single entry even though six calls are made;
            // varData 7 reaches it unchanged.
            this.control.Open += (s, e) =>
            {
                this.Seen(s, "Open " + e.fileSpec + " " + e.varData);
                e.pvarFile = document;
            };
            this.control.Seek += (s, e) => ((Stream)e.varFile).Seek(e.offset, (SeekOrigin)e.from);
            this.control.Tell += (s, e) => e.pOffset = (int)((Stream)e.varFile).Position;
            this.control.Read += (s, e) =>
            {
                byte[] bytes = new byte[e.size];
                e.pCount = ((Stream)e.varFile).Read(bytes, 0, e.size);
                e.pData = bytes;
            };
            this.control.Close += (s, e) => ((Stream)e.varFile).Close();
            this.control.Write += (s, e) =>
            {
                e.pCount = e.size;
                e.pData = "written";
            };
            this.control.GetInfo += (s, e) =>
            {
                e.pInfo = "info " + e.infoId;
                e.pResult = 4;
            };
            this.control.GenSecond += (s, e) =>
            {
                e.pFileSpec = e.fileName + ".second";
                e.specType = 2;
                e.pvarData = e.varData;
                e.pResult = 5;
            };
            object file;
            int result;
            int offset;
            object data;
            int count;

            // The file object from Open is passed to every later call, so the handlers act on this
            // very MemoryStream; Assert.Same below checks that this same object came back.
            this.viewer.Open("doc.txt", 7, out file, out result);
            this.viewer.Seek("doc.txt", 7, file, 2, 0, out result);
            this.viewer.Tell("doc.txt", 7, file, out offset, out result);
            this.viewer.Seek("doc.txt", 7, file, 0, 6, out result);
            this.viewer.Read("doc.txt", 7, file, out data, 5, out count, out result);
            this.viewer.Close("doc.txt", 7, file, out result);

            Assert.Equal(new[] { "Open doc.txt 7" }, this.seen);
            Assert.Same(document, file);
            Assert.Equal(11, offset);
            Assert.Equal(5, count);
            Assert.Equal("world", Encoding.ASCII.GetString((byte[])data));
            Assert.False(document.CanRead);

            // The Write, GetInfo and GenSecond handlers do not touch the stream, so they still
            // work after Close. Each call overwrites result, so each check comes right after its
            // own call.
            object written = new byte[3];
            object info;
            object second;
            int specType;
            object secondData;
            this.viewer.Write("doc.txt", 7, file, ref written, 3, out count, out result);
            Assert.Equal("written", written);
            Assert.Equal(3, count);
            this.viewer.GetInfo("doc.txt", 7, file, 1, out info, out result);
            Assert.Equal("info 1", info);
            Assert.Equal(4, result);
            this.viewer.GenSecond("doc.txt", 7, file, "part", out second, out specType, out secondData, out result);
            Assert.Equal("part.second", second);
            Assert.Equal(2, specType);
            // secondData is the boxed 7 handed in as varData and passed straight back by the
            // GenSecond handler.
            Assert.Equal(7, secondData);
            Assert.Equal(5, result);
        }

        /// <summary>
        /// No handler is attached, so every answer keeps its initial value: out ints are 0, the out
        /// object is null and the ref argument is untouched; the result checked is the one from the
        /// last call, Open.
        /// </summary>
        [Fact]
        public void ACallWithNoHandlerLeavesTheAnswersAtTheirDefaults()
        {
            int @continue;
            object data = "unchanged";
            object file;
            int count;
            int result;

            this.viewer.Error();
            this.viewer.HScrollRange(1, 2);
            this.viewer.PrinterAbort(5, 6, out @continue);
            this.viewer.Write("doc.txt", null, null, ref data, 9, out count, out result);
            this.viewer.Open("doc.txt", null, out file, out result);

            Assert.Equal(0, @continue);
            Assert.Equal("unchanged", data);
            Assert.Equal(0, count);
            Assert.Null(file);
            Assert.Equal(0, result);
        }

        /// <summary>
        /// Fails the test from inside a handler if the sender is not the control under test, then
        /// logs the entry.
        /// </summary>
        private void Seen(object sender, string what)
        {
            Assert.Same(this.control, sender);
            this.seen.Add(what);
        }

        /// <summary>
        /// Subclassing is the way to reach CreateSink and DetachSink, which are protected on
        /// AxHost.
        /// </summary>
        private class HostedViewer : Axoixctrl
        {
            public void ConnectAndDisconnect()
            {
                this.CreateSink();
                this.DetachSink();
            }
        }
    }
}
