/*
 * Gzip-compresses a file to a sibling ".gz" file, or decompresses a gzip file to a path chosen by
 * Pub.engendertmpfile. Each successful call stores its output path in the FileName property, so
 * callers read FileName after Zip or UnZip returns true.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.IO.Compression;

namespace VELLAVO.Class {
    public class FileZip {
        /// <summary>
        /// Empty until a call succeeds, then holds the output path of the most recent successful
        /// Zip or UnZip.
        /// </summary>
        string filename = "";
        public string FileName {
            get { return this.filename; }
        }
        private bool Compress(FileInfo fi) {
            using (FileStream inFile = fi.OpenRead()) {
                // Hidden files and files whose extension is already ".gz" are skipped, and the
                // method returns false without writing anything.
                if ((File.GetAttributes(fi.FullName) & FileAttributes.Hidden) !=
                    FileAttributes.Hidden & fi.Extension != ".gz") {
                    // File.Create overwrites any existing "<name>.gz" next to the source.
                    using (FileStream outFile = File.Create(fi.FullName + ".gz")) {
                        using (GZipStream Compress = new GZipStream(outFile, CompressionMode.Compress)) {
                            filename = fi.FullName + ".gz";
                            inFile.CopyTo(Compress);
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        private bool Decompress(FileInfo fi) {
            using (FileStream inFile = fi.OpenRead()) {
                // The output path comes from Pub.engendertmpfile, and the original ".gz" name is
                // passed through unchanged.
                string origName = Pub.engendertmpfile("temp", fi.Name);
                using (FileStream outFile = File.Create(origName)) {
                    using (GZipStream Decompress = new GZipStream(inFile,CompressionMode.Decompress)) {
                        Decompress.CopyTo(outFile);
                        filename = origName;
                        // This method never returns false, so any failure surfaces as an exception
                        // from the open, create or copy.
                        return true;
                    }
                }
            }
        }
        public bool Zip(string filename) {
            FileInfo fi = new FileInfo(filename);
            return Compress(fi);
        }
        public bool UnZip(string filename) {
            FileInfo fi = new FileInfo(filename);
            return Decompress(fi);
        }
    }
}
