/*
 * Drives a file download through the device-transfer wrapper and checks its progress, completion
 * and error callbacks, along with the status text. A device must be configured with _Config before
 * _Download succeeds.
 */
using System.Collections.Generic;
using System.IO;
using VELLAVO.Class;
using Xunit;

namespace ClassLibrary.Tests
{
    public class ScaleTransferTests
    {
        [Fact]
        public void FileIsSentWithProgressAndCompletionOrReportsAnError()
        {
            var progress = new List<int>();
            int total = 0, completed = 0, error = 0;
            bkOnprogress onprogress = (h, i, t) => { progress.Add(i); total = t; };
            bkOnerror onerror = (h, code) => error = code;
            bkOncomplete oncomplete = h => completed++;
            uint handle = AclasLs2Dll._AddDevice("1001");
            Assert.NotEqual(0u, handle);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[3000]);
            // Device 1002 was added but never configured, so its download fails.
            Assert.False(AclasLs2Dll._Download(AclasLs2Dll._AddDevice("1002"), AclasLs2Dll.tcmdname.downPlu, file));

            AclasLs2Dll._Config(handle, "127.0.0.1", "", "1001", 9600, (int)AclasLs2Dll.TCommunicationsMode.cmUDP, onprogress, onerror, oncomplete);
            Assert.True(AclasLs2Dll._Download(handle, AclasLs2Dll.tcmdname.downPlu, file));
            // The 3000-byte file is reported in 1024-byte steps: 1024, then 2048, then the final
            // 3000.
            Assert.Equal(new[] { 1024, 2048, 3000 }, progress);
            Assert.Equal(3000, total);
            Assert.Equal(1, completed);
            Assert.Equal(0, error);
            Assert.Equal("sent 3000 of 3000 bytes", AclasLs2Dll._GetStatusInfo(handle));

            // A missing file fails without a completion call. The reported error code has error
            // text and appears in the status.
            Assert.False(AclasLs2Dll._Download(handle, AclasLs2Dll.tcmdname.downPlu, file + ".missing"));
            Assert.Equal(1, completed);
            Assert.NotEqual("", new ErrDefines().IndexOf(error));
            Assert.Equal("error 19", AclasLs2Dll._GetStatusInfo(handle));
            // Keeps the three delegates reachable until here, so they cannot be collected while
            // the transfer layer may still call them.
            System.GC.KeepAlive(onprogress); System.GC.KeepAlive(onerror); System.GC.KeepAlive(oncomplete);
        }
    }
}
