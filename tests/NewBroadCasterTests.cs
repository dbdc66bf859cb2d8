/*
 * These tests check two things. The first is that the main form sets up its tray icon and can be
 * disposed. The second is that the typed dataset builds its tables, names each table's class after
 * the table, and comes back through XmlSerializer with table types, column types and row values
 * intact. Each test creates its own instances, so the tests share no state.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using NewBroadCaster;
using Xunit;

namespace Tests
{
    public class NewBroadCasterTests
    {
        [Fact]
        public void FrmMainHasItsTrayIconAndDisposesCleanly()
        {
            // Building the form runs its initialization, so the tray icon state is checked without
            // ever showing the form.
            frmMain form = new frmMain();
            Assert.NotNull(form.notifyIcon1.Icon);
            Assert.Equal("NewBroadCaster", form.notifyIcon1.Text);
            Assert.True(form.notifyIcon1.Visible);
            form.Dispose();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DataSetHoldsEachNamedTableOfItsOwnType()
        {
            NewBroadCasterDataSet ds = new NewBroadCasterDataSet();
            // This is the exact number of tables the dataset constructor creates, so adding or
            // removing a table means changing this number.
            Assert.Equal(119, ds.Tables.Count);
            Assert.IsType<NewBroadCasterDataSet.BlockedNumberDataTable>(ds.Tables["BlockedNumber"]);
            Assert.IsType<NewBroadCasterDataSet.Select_TotalCountDataTable>(ds.Tables["Select_TotalCount"]);
            // Each table's runtime class name must equal its TableName plus "DataTable", so
            // renaming a table without its class fails here.
            Assert.All(ds.Tables.Cast<DataTable>(), t => Assert.Equal(t.TableName + "DataTable", t.GetType().Name));
        }

        [Fact]
        public void DataSetRoundTripsThroughXmlSerializer()
        {
            NewBroadCasterDataSet ds = new NewBroadCasterDataSet();
            DataTable report = ds.Tables["Report"];
            // Columns.Add throws on a duplicate name, so this also requires the Report and ToolTip
            // tables to lack these columns.
            report.Columns.Add("MobileNo");
            report.Columns.Add("Status", typeof(bool));
            report.Rows.Add("+491711234567", true);
            report.Rows.Add("+491717654321", false);
            DataTable toolTip = ds.Tables["ToolTip"];
            toolTip.Columns.Add("ToolTip");
            toolTip.Rows.Add("COM1 Connected");

            XmlSerializer serializer = new XmlSerializer(typeof(NewBroadCasterDataSet));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, ds);
            NewBroadCasterDataSet copy = (NewBroadCasterDataSet)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(ds.Tables.Count, copy.Tables.Count);
            // Pending gets no added columns or rows, yet it must still come back as its typed
            // class.
            Assert.IsType<NewBroadCasterDataSet.ReportDataTable>(copy.Tables["Report"]);
            Assert.IsType<NewBroadCasterDataSet.PendingDataTable>(copy.Tables["Pending"]);
            DataTable reportCopy = copy.Tables["Report"];
            Assert.Equal(typeof(bool), reportCopy.Columns["Status"].DataType);
            // The second row shows that row order survives and that false comes back as a bool
            // rather than as text.
            Assert.Equal(new object[] { "+491717654321", false }, reportCopy.Rows[1].ItemArray);
            Assert.Equal("COM1 Connected", copy.Tables["ToolTip"].Rows[0]["ToolTip"]);
        }
    }
}
