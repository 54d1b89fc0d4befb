/*
 * xUnit tests pin down the rules the RevitDBLink add-in command depends on: how the Access drivers
 * clean and check column names, how parameter bindings become columns, how shared parameters are
 * filtered, when database validation or creation fails, and how spec types map to DataType. Most
 * tests build a TableInfoSet through the statically imported Describe helper, optionally with
 * named bindings on doors, then inspect tables by their ids. Because the export configuration is
 * static, the constructor resets it before every test.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Revit.Addon.RevitDBLink.CS;
using Xunit;
using static RevitDBLink.Tests.Host;

namespace RevitDBLink.Tests
{
    /// <summary>
    /// The rules that the add-in command rests on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this reset runs before each one and undoes
        /// what the shared-parameter theory changed in the static config.
        /// </summary>
        public RuleTests()
        {
            DatabaseManager.CreateDriver(DatabaseManager.DatabaseType.MSAccess2007);
            Command.ExportImportConfig.IgnoreSharedParameters = false;
            Command.ExportImportConfig.IgnoreSharedParametersExceptions.Clear();
        }

        [Theory]
        [InlineData(DatabaseManager.DatabaseType.MSAccess)]
        [InlineData(DatabaseManager.DatabaseType.MSAccess2007)]
        public void ColumnNamesLoseInvalidCharactersOuterSpacesAndWhatPasses64Characters(DatabaseManager.DatabaseType type)
        {
            IDatabaseDriver driver = DatabaseManager.CreateDriver(type);

            // Dots, the exclamation mark, brackets and the backtick are dropped and the outer
            // spaces trimmed, while the inner space survives, giving "FireRating 1".
            Assert.Equal("FireRating 1", driver.GetValidCoumnName("  Fire.Rating! [1]` "));
            // A 70-character name is cut to its first 64 characters.
            Assert.Equal(new string('a', 64), driver.GetValidCoumnName(new string('a', 70)));
            // ThrowsAny accepts ArgumentException or any subclass for an empty name.
            Assert.ThrowsAny<ArgumentException>(() => driver.GetValidCoumnName(string.Empty));

            Assert.True(driver.IsValidColumnName("Fire Rating"));
            // A valid name must not start with a space or contain a bracket or a dot, and 65
            // characters is one past the limit, while a single character passes.
            Assert.False(driver.IsValidColumnName(" Rating"));
            Assert.False(driver.IsValidColumnName("[Rating"));
            Assert.False(driver.IsValidColumnName("Fire.Rating"));
            Assert.True(driver.IsValidColumnName("a"));
            Assert.False(driver.IsValidColumnName(new string('a', 65)));
        }

        [Fact]
        public void ParametersBecomeColumnsThroughTheCurrentDriversNameRule()
        {
            // The raw name "Fire.Rating!" becomes a custom column named "FireRating", matching the
            // driver rule tested above.
            TableInfoSet tableInfoSet = Describe(Tuple.Create("Fire.Rating!", (Binding)new TypeBinding(Doors())));

            Assert.Contains(tableInfoSet["TabN_OST_Doors_SYMBOL"].Values, c => c.Name == "FireRating" && c is CustomColumnInfo);
        }

        [Fact]
        public void TypeBindingsGoToSymbolTablesAndInstanceBindingsToInstanceTables()
        {
            // A type binding puts "A" only in the doors symbol table, and an instance binding puts
            // "B" only in the doors instance table.
            TableInfoSet tableInfoSet = Describe(Tuple.Create("A", (Binding)new TypeBinding(Doors())), Tuple.Create("B", (Binding)new InstanceBinding(Doors())));

            Assert.Equal(new[] { "A" }, CustomColumns(tableInfoSet, "TabN_OST_Doors_SYMBOL"));
            Assert.Equal(new[] { "B" }, CustomColumns(tableInfoSet, "TabN_OST_Doors_INSTANCE"));
        }

        [Fact]
        public void EachTableKeepsTheObjectsThatFillIt()
        {
            TableInfoSet tableInfoSet = Describe();

            // The categories table carries a CategoriesList, and the structural-usage table an
            // EnumeratorList whose EnumType is StructuralInstanceUsage.
            Assert.IsType<CategoriesList>(tableInfoSet["TabN_CST_Categories"].ObjectList);
            Assert.Equal(typeof(StructuralInstanceUsage), ((EnumeratorList)tableInfoSet["TabN_CST_StructuralUsageEnum"].ObjectList).EnumType);
        }

        /// <summary>
        /// Traced cases: with ignore false, the exception "B" is dropped and "A" remains; with
        /// ignore true, only the exception "B" is kept and no exception leaves no column.
        /// </summary>
        [Theory]
        [InlineData(false, "", "A B")]
        [InlineData(false, "B", "A")]
        [InlineData(true, "", "")]
        [InlineData(true, "B", "B")]
        public void IgnoreSharedParametersTakesAllButTheExceptionsOrOnlyThem(bool ignore, string exception, string expected)
        {
            Command.ExportImportConfig.IgnoreSharedParameters = ignore;
            // An empty string in the data means no exception is added.
            if (exception.Length > 0)
                Command.ExportImportConfig.IgnoreSharedParametersExceptions.Add(exception);

            TableInfoSet tableInfoSet = Describe(Tuple.Create("A", (Binding)new TypeBinding(Doors())), Tuple.Create("B", (Binding)new TypeBinding(Doors())));

            Assert.Equal(expected, string.Join(" ", CustomColumns(tableInfoSet, "TabN_OST_Doors_SYMBOL")));
        }

        [Fact]
        public void IsDatabaseValidRefusesAMissingFileAndADatabaseThatLacksABuiltInColumn()
        {
            IDatabaseDriver driver = DatabaseManager.CreateDriver(DatabaseManager.DatabaseType.MSAccess);
            driver.SetDatabase(NewFile(".mdb"));
            TableInfoSet older = Describe();
            // The test expects no database at the new path yet, so validation fails.
            Assert.False(driver.IsDatabaseValid(older));

            // Removing the Mark column before creation yields a database that matches this reduced
            // set but lacks that built-in column.
            older["TabN_OST_Doors_INSTANCE"].Remove(ColumnInfo.GetColumnId(BuiltInParameter.ALL_MODEL_MARK));
            string errorMessage;
            Assert.True(driver.CreateDatabase(older, out errorMessage));
            Assert.True(driver.IsDatabaseValid(older));

            // A fresh Describe includes Mark again, so the same database is refused.
            Assert.False(driver.IsDatabaseValid(Describe()));
        }

        [Fact]
        public void CreateDatabaseRefusesATableWithoutAName()
        {
            IDatabaseDriver driver = DatabaseManager.CreateDriver(DatabaseManager.DatabaseType.MSAccess2007);
            driver.SetDatabase(NewFile());
            TableInfoSet tableInfoSet = Describe();
            // A table whose name is null must make creation fail with the exact message below.
            tableInfoSet.Add("TabN_Unnamed", new TableInfo("TabN_Unnamed", null).WithColumn("ColN_CST_Id", DataType.INTEGER));

            string errorMessage;
            Assert.False(driver.CreateDatabase(tableInfoSet, out errorMessage));
            Assert.Equal("Table name is not found for 'TabN_Unnamed'", errorMessage);
        }

        [Theory]
        [InlineData(DatabaseManager.DatabaseType.MSAccess)]
        [InlineData(DatabaseManager.DatabaseType.MSAccess2007)]
        public void CreateDatabaseFailsWhenATableCannotBeAppended(DatabaseManager.DatabaseType type)
        {
            IDatabaseDriver driver = DatabaseManager.CreateDriver(type);
            driver.SetDatabase(NewFile());
            TableInfoSet tableInfoSet = Describe();
            // Clearing both the columns and the primary keys leaves the table with no fields, and
            // the message names it by its table name, without the TabN_CST_ prefix.
            tableInfoSet["TabN_CST_RevitDBLinkInfo"].Clear();
            tableInfoSet["TabN_CST_RevitDBLinkInfo"].PrimaryKeys.Clear();

            string errorMessage;
            Assert.False(driver.CreateDatabase(tableInfoSet, out errorMessage));
            Assert.Equal("No field defined: cannot append TableDef 'RevitDBLinkInfo'.", errorMessage);
        }

        [Fact]
        public void GetDataTypeMapsIntegersAndYesNoToIntegerMeasuresToDoubleAndTheRestToText()
        {
            Assert.Equal(DataType.INTEGER, DatabaseManager.GetDataType(SpecTypeId.Int.Integer));
            Assert.Equal(DataType.INTEGER, DatabaseManager.GetDataType(SpecTypeId.Boolean.YesNo));
            foreach (ForgeTypeId measure in new[] { SpecTypeId.Number, SpecTypeId.Length, SpecTypeId.Area, SpecTypeId.Volume })
                Assert.Equal(DataType.DOUBLE, DatabaseManager.GetDataType(measure));
            Assert.Equal(DataType.TEXT, DatabaseManager.GetDataType(SpecTypeId.String.Text));
            // A default ForgeTypeId falls through to TEXT as well.
            Assert.Equal(DataType.TEXT, DatabaseManager.GetDataType(new ForgeTypeId()));
        }

        /// <summary>
        /// Returns custom column names in the order Values yields them, so the array comparisons
        /// above depend on that order.
        /// </summary>
        static string[] CustomColumns(TableInfoSet tableInfoSet, string tableId)
        {
            return tableInfoSet[tableId].Values.OfType<CustomColumnInfo>().Select(c => c.Name).ToArray();
        }
    }
}
