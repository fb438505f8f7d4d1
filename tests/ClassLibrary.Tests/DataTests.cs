/*
 * Checks the element catalog, the error and string tables, and the gzip helper. The catalog is a
 * list of groups, each a list of items, searched by group name, by item ID or by reserved ID. Its
 * captions can be replaced from language file sections, and its layout fields survive a save and
 * load. The tables fall back to built-in Chinese text, and unzipping writes into a temp subfolder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VELLAVO.Class;
using Xunit;

namespace ClassLibrary.Tests
{
    public class DataTests : TestBase
    {
        [Fact]
        public void CatalogFindsGroupsAndItems()
        {
            var element = new Element();
            // IndexOfName matches the ElementLabelType member name and returns null for an unknown
            // name. IndexOf takes an item ID from either ID enum.
            Assert.Equal("Weight", element.IndexOfName("eltWeight").Caption);
            Assert.Equal(LabelVersion.lvOLDLabel, element.IndexOfName("eltOLDLabel3").LVersion);
            Assert.Null(element.IndexOfName("eltNothing"));
            Assert.Equal("Tare", element.IndexOf((int)ElementDataType.edtTareWeight).Caption);
            Assert.Equal("PCode", element.IndexOf((int)BarcodeStrType.btPCode).Caption);
            // IndexOfItems resolves an ID to its owning group, here IDs from the reserved ranges.
            // ID 50 belongs to no range, so both lookups return null.
            Assert.Equal(ElementLabelType.eltHardwareInfo, element.IndexOfItems(9203).Type);
            Assert.Equal(ElementLabelType.eltOLDLabel2, element.IndexOfItems(90031).Type);
            Assert.Null(element.IndexOf(50));
            Assert.Null(element.IndexOfItems(50));
            // Flattening every group's items checks that no two items share an ID.
            var ids = element.SelectMany(g => g).Select(i => i.Id).ToList();
            Assert.Equal(ids.Count, ids.Distinct().Count());
            Assert.Equal(DateFormatOption.DDMMYY, element.IndexOf((int)ElementDataType.edtDateSale).DateFormat);
        }

        [Fact]
        public void ExtraEntriesOnlyForTheBuiltInLanguage()
        {
            Assert.NotNull(new Element().IndexOf((int)ElementDataType.edtOnlineSellStatus));
            Assert.NotNull(new Element().IndexOfName("eltCustomizeText"));
            // Switching to language 1 before building a new catalog drops the online-sell-status
            // item and the customize-text group. Only language 0 includes them.
            Pub.CurrentlyLanguageId = 1;
            var element = new Element();
            Assert.Null(element.IndexOf((int)ElementDataType.edtOnlineSellStatus));
            Assert.Null(element.IndexOfName("eltCustomizeText"));
        }

        [Fact]
        public void CatalogCaptionsComeFromTheLanguageFile()
        {
            // Groups are keyed by ElementLabelType value under [Elements], and items by ID under
            // [Element]. edtTotalPrice is given only a space.
            UseLanguage($"[Elements]\n{(int)ElementLabelType.eltPrice}=Prix\n[Element]\n{(int)ElementDataType.edtPrice}=Prix unitaire\n{(int)ElementDataType.edtTotalPrice}= \n");
            var element = new Element();
            element.LoadLanguage();
            Assert.Equal("Prix", element.IndexOfName("eltPrice").Caption);
            Assert.Equal("Prix unitaire", element.IndexOf((int)ElementDataType.edtPrice).Caption);
            // The blank entry is ignored and the built-in caption stays, as it does for any entry
            // that is not listed.
            Assert.Equal("Total price", element.IndexOf((int)ElementDataType.edtTotalPrice).Caption);
            Assert.Equal("Weight", element.IndexOfName("eltWeight").Caption);
        }

        [Fact]
        public void CatalogLayoutIsSavedAndLoaded()
        {
            var element = new Element();
            ElementItems date = element.IndexOfName("eltDate");
            // Row, Index, X and Y are the layout fields written to the file. eltText's untouched
            // Row of 6 must come back as well.
            date.Row = 2; date.Index = 3; date.X = 40; date.Y = 50;
            string file = Path.GetTempFileName();
            element.SaveToFile(file);

            var loaded = new Element();
            loaded.LoadFormFile(file);
            ElementItems again = loaded.IndexOfName("eltDate");
            Assert.Equal(new[] { 2, 3, 40, 50 }, new[] { again.Row, again.Index, again.X, again.Y });
            Assert.Equal(6, loaded.IndexOfName("eltText").Row);
        }

        [Fact]
        public void ErrorTextsAndTheirOverride()
        {
            Assert.Equal("没有纸", new ErrDefines().IndexOf(24));
            // An unknown code yields an empty string, not null.
            Assert.Equal("", new ErrDefines().IndexOf(999));
            UseLanguage("[ErrDefines]\n24=Out of paper\n");
            var errors = new ErrDefines();
            Assert.Equal("Out of paper", errors.IndexOf(24));
            // Codes that are not in the override keep their built-in text.
            Assert.Equal("检查冲突", errors.IndexOf(1001));
        }

        [Fact]
        public void StringTableCaptionsAndTheirOverride()
        {
            var strings = new SystemStringDefines();
            Assert.Equal("是", strings.IndexOf("yes"));
            // Lookups ignore case, and an unknown key comes back unchanged.
            Assert.Equal("NoSuchField", strings.IndexOf("NoSuchField"));
            // The override is keyed by number in [SystemStringDefines], yet the name lookup still
            // finds it. ControlBar captions are reachable through the same table.
            UseLanguage("[SystemStringDefines]\n10=Yes\n[ControlBar]\nsendbtn.Text=Send\n");
            strings = new SystemStringDefines();
            Assert.Equal("Yes", strings.IndexOf("YES"));
            Assert.Equal("Send", strings.IndexOf("sendbtn.Text"));
            Assert.Equal("否", strings.IndexOf("No"));
        }

        [Fact]
        public void ZipAndUnZipRoundTrip()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string file = Path.Combine(dir, "plu.txt");
            File.WriteAllText(file, "PLU 1 Apple");
            var zip = new FileZip();
            Assert.True(zip.Zip(file));
            // Zip writes the archive next to the source with .gz appended and reports that path in
            // FileName.
            Assert.Equal(file + ".gz", zip.FileName);
            Assert.True(File.Exists(file + ".gz"));

            var unzip = new FileZip();
            Assert.True(unzip.UnZip(file + ".gz"));
            // UnZip extracts into a subfolder named temp under the system temp path.
            Assert.Equal(Path.Combine(Path.GetTempPath(), "temp"), Path.GetDirectoryName(unzip.FileName));
            Assert.Equal("PLU 1 Apple", File.ReadAllText(unzip.FileName));

            // Zipping an already gzipped file fails. Zipping a file whose name begins with a dot
            // also fails and writes nothing.
            Assert.False(new FileZip().Zip(file + ".gz"));
            string hidden = Path.Combine(dir, ".hidden");
            File.WriteAllText(hidden, "x");
            Assert.False(new FileZip().Zip(hidden));
            Assert.False(File.Exists(hidden + ".gz"));
        }
    }
}
