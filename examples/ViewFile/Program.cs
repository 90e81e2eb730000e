/*
 * Reads the file named by the first argument through the control's redirected-I/O events, with an
 * event multicaster playing the viewer's part. The handlers serve a FileStream, and the object
 * that Open hands back is the file handle every later call passes in. Main opens the file and
 * finds its size by seeking to the end and asking the position. It then rewinds, reads 4096-byte
 * chunks while counting newlines, closes, and sends two notifications that the handlers print. It
 * returns 1 if Open reports a failure, else 0.
 */
namespace ViewFile
{
    using System;
    using System.IO;
    using AxOUTSIDEXLib;
    using OUTSIDEXLib;

    public static class Program
    {
        public static int Main(string[] args)
        {
            using (Axoixctrl control = new Axoixctrl())
            {
                // The application's part: it serves the file from disk through redirected I/O.
                control.Open += (s, e) =>
                {
                    try
                    {
                        e.pvarFile = File.OpenRead((string)e.fileSpec);
                    }
                    catch (Exception ex)
                    {
                        // A failed open leaves pvarFile unset and reports the exception's HResult,
                        // which Main sees as a nonzero result.
                        e.pResult = ex.HResult;
                    }
                };
                control.Read += (s, e) =>
                {
                    byte[] bytes = new byte[e.size];
                    // Only the first pCount bytes of the buffer hold data; a count of 0 tells the
                    // loop below that the file has ended.
                    e.pCount = ((Stream)e.varFile).Read(bytes, 0, e.size);
                    e.pData = bytes;
                };
                // from arrives as a short and is cast straight to SeekOrigin, so 0 means Begin and
                // 2 means End.
                control.Seek += (s, e) => ((Stream)e.varFile).Seek(e.offset, (SeekOrigin)e.from);
                control.Tell += (s, e) => e.pOffset = (int)((Stream)e.varFile).Position;
                control.Close += (s, e) => ((Stream)e.varFile).Close();
                control.FileChange += (s, e) => Console.WriteLine("FileChange: open {0}", e.bOpen);
                control.VScrollRange += (s, e) => Console.WriteLine("VScrollRange: {0} to {1}", e.lMin, e.lMax);

                // Stands in for the viewer, which Mono can't host: it calls the control's event sink as the viewer would.
                _Doixctrl viewer = new AxoixctrlEventMulticaster(control);
                string fileSpec = args[0];
                object file;
                int result;
                viewer.Open(fileSpec, null, out file, out result);
                if (result != 0)
                {
                    Console.WriteLine("Open failed: result {0}", result);
                    return 1;
                }

                int size;
                // Seeking 0 from the end and then asking the position gives the file length; the
                // second Seek rewinds to offset 0 from the start before reading.
                viewer.Seek(fileSpec, null, file, 2, 0, out result);
                viewer.Tell(fileSpec, null, file, out size, out result);
                viewer.Seek(fileSpec, null, file, 0, 0, out result);
                int bytesRead = 0;
                int lines = 0;
                object data;
                int count;
                do
                {
                    // Example: a 10000-byte file gives counts 4096, 4096, 1808 and then 0, so
                    // bytesRead ends at 10000; only '\n' bytes are counted, so a last line without
                    // one adds nothing to lines.
                    viewer.Read(fileSpec, null, file, out data, 4096, out count, out result);
                    for (int i = 0; i < count; i++)
                    {
                        if (((byte[])data)[i] == '\n')
                        {
                            lines++;
                        }
                    }

                    bytesRead += count;
                }
                while (count > 0);
                viewer.Close(fileSpec, null, file, out result);
                viewer.FileChange(1, 0);
                viewer.VScrollRange(0, lines);
                Console.WriteLine("size: {0} bytes; read: {1} bytes, {2} lines", size, bytesRead, lines);
                return 0;
            }
        }
    }
}
