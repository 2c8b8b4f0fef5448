/*
 * Checks number parsing, the millimetre-to-point conversion, GZip unpacking and the hiding of grid
 * columns, all through the AlgemeneFuncties instance in AF. Each fact stands alone and shares no
 * data with the others.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Soldaza;
using Xunit;

namespace Tests
{
    /// <summary>The library's rules that the client's jobs rest on.</summary>
    public class LibraryTests
    {
        readonly AlgemeneFuncties AF = new AlgemeneFuncties();

        [Fact]
        public void ParsersReadInvariantAndCultureTextAndGiveZeroOnNothing()
        {
            // The expected values show that both separator styles are read. "1.234,50" and
            // "1,234.50" both give 1234.5, with the other mark taken as grouping, and a no-break
            // space also works as grouping.
            Assert.Equal(50.85, AF.DoubleParse("50.85"));
            Assert.Equal(1234.5, AF.DoubleParse("1.234,50"));
            Assert.Equal(1234.5, AF.DoubleParse("1\u00A0234,50"));
            Assert.Equal(1234.5, AF.DoubleParse("1,234.50"));
            Assert.Equal(-7.5, AF.DoubleParse("-7,5"));
            // A trailing degree sign is ignored, so "51.2°" gives 51.2.
            Assert.Equal(51.2, AF.DoubleParse("51.2°"));
            // Empty or non-numeric text gives 0 instead of throwing.
            Assert.Equal(0, AF.DoubleParse(""));
            Assert.Equal(0, AF.DoubleParse("abc"));

            // The dots and dash between digit groups are dropped, so "85.07.30-033.61" reads as
            // 85073003361. A letter, as in "12a", makes the whole result 0.
            Assert.Equal(85073003361L, AF.Int64Parse("85.07.30-033.61"));
            Assert.Equal(-42L, AF.Int64Parse("-42"));
            Assert.Equal(0L, AF.Int64Parse(""));
            Assert.Equal(0L, AF.Int64Parse("12a"));

            // The sign is kept. Blank text gives 0, and so does 99999999999, which lies past
            // Int32.MaxValue (2147483647).
            Assert.Equal(-16776961, AF.intParse("-16776961"));
            Assert.Equal(0, AF.intParse(" "));
            Assert.Equal(0, AF.intParse("99999999999"));
        }

        [Fact]
        public void MillimetresBecomePdfPoints()
        {
            // A PDF point is 1/72 inch, so the conversion multiplies by 72/25.4. 25.4 mm gives 72,
            // and 297 mm gives 297 × 72 / 25.4 ≈ 841.89, checked to 2 decimals.
            Assert.Equal(72, AF.mmPDF(25.4), 6);
            Assert.Equal(841.89, AF.mmPDF(297), 2);
        }

        [Fact]
        public void DecompressUnpacksGZip()
        {
            byte[] plain = System.Text.Encoding.UTF8.GetBytes(new string('x', 500) + "end");
            byte[] packed;
            using (MemoryStream ms = new MemoryStream())
            {
                // The GZipStream is disposed before ToArray so that its last block and trailer are
                // written. Reading the buffer inside the using would give an incomplete stream.
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress)) gz.Write(plain, 0, plain.Length);
                packed = ms.ToArray();
            }
            Assert.Equal(plain, AF.Decompress(packed));
        }

        [Fact]
        public void HiddenColumnsStayHiddenWhenTheGridIsRebound()
        {
            using (Form f = new Form())
            {
                DataGridView dg = new DataGridView();
                f.Controls.Add(dg);
                // The grid is put on a shown form before it is bound, as it is in the program.
                f.Show();
                DataTable dt = new DataTable();
                foreach (string c in new[] { "ID", "Name", "Login", "Password" }) dt.Columns.Add(c);
                dt.Rows.Add("1", "Acme", "admin", "secret");

                // The first bind uses an empty clone so the columns exist before the hiding call.
                // The second bind swaps in the table with its row, and the checks show that the
                // hiding survives this swap.
                AF.SetDataGridViewTable(dg, dt.Clone(), "", System.ComponentModel.ListSortDirection.Ascending);
                AF.DGF_HideColumns(dg, new List<string> { "ID", "Name" });
                AF.SetDataGridViewTable(dg, dt, "", System.ComponentModel.ListSortDirection.Ascending);

                // Only the listed columns, ID and Name, remain visible, while Login and Password
                // stay hidden. Besides the new-row placeholder, the one data row is shown.
                Assert.Equal(new[] { "ID", "Name" }, dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray());
                Assert.Equal(1, dg.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }
    }
}
