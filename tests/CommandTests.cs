/*
 * Runs the add-in command through the example host, exactly as a user run would, and then opens
 * the database it wrote to check tables, fields, primary keys, relations and lookup properties.
 * Every test first writes the settings file, because the command rereads it on each run and the
 * database type there picks the driver. Host.Run hands back only the last output line, the
 * command's result and message, so asserts compare against strings such as "Succeeded". Tests
 * share that settings file and the temp folder, which is why test parallelization is turned off.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dao;
using Mono.Data.Sqlite;
using Revit.Addon.RevitDBLink.CS;
using Xunit;
using static RevitDBLink.Tests.Host;

namespace RevitDBLink.Tests
{
    /// <summary>
    /// What the add-in command does, tested through the command as the example host calls it.
    /// </summary>
    public class CommandTests
    {
        [Theory]
        [InlineData(DatabaseManager.DatabaseType.MSAccess, ".mdb")]
        [InlineData(DatabaseManager.DatabaseType.MSAccess2007, ".accdb")]
        public void CreatesANewDatabaseWithTablesKeysRelationsAndLookups(DatabaseManager.DatabaseType type, string extension)
        {
            WriteSettings(type);
            string file = NewFile(extension);

            // Each spec after the path binds one parameter; the asserts below show a type binding
            // landing in the DoorTypes table and an instance binding in the Walls table.
            Assert.Equal("Succeeded", Run(file, "Fire Rating:text:type:OST_Doors", "Load:number:instance:OST_Walls"));

            Database db = new DBEngineClass().OpenDatabase(file);
            TableDef doorTypes = Table(db, "DoorTypes");
            Assert.NotNull(Field(doorTypes, "Fire Rating"));
            Assert.NotNull(Field(Table(db, "Walls"), "Load"));

            // Single fails the test unless the table holds exactly one index marked primary.
            Index primaryKey = Table(db, "Doors").Indexes.Cast<Index>().Single(i => i.Primary);
            Assert.Equal("PK_Doors", primaryKey.Name);
            Assert.Equal(new[] { "ID_PARAM" }, primaryKey.Fields.Cast<Field>().Select(f => f.Name));

            // The relation's Table side is DoorTypes.ID_PARAM and its ForeignTable side is
            // Doors.SYMBOL_ID_PARAM, so each door row points at its door type.
            Relation symbol = db.Relations.Cast<Relation>().Single(r => r.Name == "FK_Doors_SYMBOL_ID_PARAM");
            Assert.Equal(new[] { "DoorTypes", "Doors" }, new[] { symbol.Table, symbol.ForeignTable });
            Assert.Equal("SYMBOL_ID_PARAM", symbol.Fields.Cast<Field>().Single(f => f.Name == "ID_PARAM").ForeignName);

            Property[] lookup = Field(doorTypes, "UNIFORMAT_CODE").Properties.Cast<Property>().ToArray();
            Assert.Equal("select [UNIFORMAT_CODE], [UNIFORMAT_DESCRIPTION] from [AssemblyCodes]", lookup.Single(p => p.Name == "RowSource").Value);
            // Value comes back as a short when the property is stored as dbInteger and as text
            // otherwise, so it is converted before comparing.
            Assert.Equal(110, System.Convert.ToInt32(lookup.Single(p => p.Name == "DisplayControl").Value));
            Assert.Empty(Field(Table(db, "Doors"), "FAMILY_LEVEL_PARAM").Properties); // Levels have no display column
            db.Close();
        }

        [Fact]
        public void ASecondRunAddsTheColumnOfANewlyBoundParameter()
        {
            WriteSettings(DatabaseManager.DatabaseType.MSAccess2007);
            string file = NewFile();
            Assert.Equal("Succeeded", Run(file, "Fire Rating:text:type:OST_Doors"));

            // Same file again with one more binding: the existing table gains a Cost column, and
            // an integer parameter reads back as INTEGER, which maps to dbLong.
            Assert.Equal("Succeeded", Run(file, "Fire Rating:text:type:OST_Doors", "Cost:integer:instance:OST_Doors"));

            Database db = new DBEngineClass().OpenDatabase(file);
            Assert.Equal((short)DataTypeEnum.dbLong, Field(Table(db, "Doors"), "Cost").Type);
            db.Close();
        }

        [Fact]
        public void WithoutADatabaseTheSaveDialogAsksAndCancellingCancels()
        {
            WriteSettings(DatabaseManager.DatabaseType.MSAccess);
            int dialogs = 0;
            // A Windows Forms timer ticks on the UI thread while the modal save dialog runs its
            // message loop, so it can close every open form; closing the dialog is taken as a
            // cancel.
            using (Timer timer = new Timer { Interval = 500 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        dialogs++;
                        form.Close();
                    }
                };
                timer.Start();

                Assert.Equal("Cancelled", Run());
            }
            // A count above zero shows the dialog really appeared, rather than the command
            // cancelling on its own.
            Assert.True(dialogs > 0);
        }

        [Fact]
        public void ComparingWithTheExpectedDatabaseFailsOnADifference()
        {
            WriteSettings(DatabaseManager.DatabaseType.MSAccess2007);
            string expected = NewFile();
            Run(expected, "Fire Rating:text:type:OST_Doors");

            // The second path is the expected database; with the same binding the comparison finds
            // no difference.
            Assert.Equal("Succeeded", Run(NewFile(), expected, "Fire Rating:text:type:OST_Doors"));
            // Without the Fire Rating binding the new database lacks that field, so the comparison
            // fails and the command reports the resource message.
            Assert.Equal("Failed: " + RDBResource.GetString("Command_CompareToExpected_Failed"), Run(NewFile(), expected));
        }

        [Fact]
        public void RetrieveValueReadsTheFirstValueOfAQuery()
        {
            WriteSettings(DatabaseManager.DatabaseType.MSAccess2007);
            string file = NewFile();
            Run(file);
            IDatabaseDriver driver = DatabaseManager.CreateDriver(DatabaseManager.DatabaseType.MSAccess2007);
            driver.SetDatabase(file);
            string value = null;
            StringWriter log = new StringWriter();
            // The listener captures what the driver traces on a failed query; the finally block
            // removes it so later tests do not write into this log.
            TextWriterTraceListener listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                // An empty result and a failed query both answer false; only the failure is logged.
                Assert.False(driver.RetrieveValue("select [Version] from [RevitDBLinkInfo]", ref value));
                Assert.Equal(string.Empty, log.ToString());
                Assert.False(driver.RetrieveValue("select [Version] from [NoSuchTable]", ref value));
                Assert.Contains("NoSuchTable", log.ToString());
            }
            finally
            {
                Trace.Listeners.Remove(listener);
            }

            // The stand-in keeps the database in SQLite: put a row where the data export would.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                new SqliteCommand("insert into [RevitDBLinkInfo] ([Version]) values ('2.1')", connection).ExecuteNonQuery();
            }
            Assert.True(driver.RetrieveValue("select [Version] from [RevitDBLinkInfo]", ref value));
            Assert.Equal("2.1", value);
        }
    }
}
