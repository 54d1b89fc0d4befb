/*
 * Holds every table definition keyed by TableId and builds them in two passes. Initialize first
 * registers the fixed schema, then walks the document's parameter bindings and appends a
 * CustomColumnInfo for each bound project or shared parameter to the table of every bound
 * category. CustomTableIds has to be assigned before Initialize, because RegisterCustom appends to
 * it. Phases, Symbol, DesignOption and FromToSetup are passed to TableInfo.With to attach
 * recurring column and foreign-key groups.
 */
using System.Collections.Generic;

namespace Revit.Addon.RevitDBLink.CS
{
    public partial class TableInfoSet : Dictionary<string, TableInfo>
    {
        /// <summary>
        /// Not initialized here. A null list makes the first RegisterCustom call throw
        /// NullReferenceException.
        /// </summary>
        List<string> m_customTableIds;

        public List<string> CustomTableIds
        {
            get { return m_customTableIds; }
            set { m_customTableIds = value; }
        }

        /// <summary>
        /// The order matters: extra columns are added only to tables already in the dictionary, so
        /// the fixed schema must be registered first.
        /// </summary>
        public void Initialize(Autodesk.Revit.DB.Document revitDocument)
        {
            InitializeAllTableInfos();
            InitializeExtraColumns(revitDocument);
        }

        void InitializeExtraColumns(Autodesk.Revit.DB.Document revitDocument)
        {
            // Returns early only when all parameters are ignored and the exception list is empty;
            // otherwise each binding is checked below.
            if (Command.ExportImportConfig.IgnoreSharedParameters && Command.ExportImportConfig.IgnoreSharedParametersExceptions.Count == 0)
            {
                Log.WriteLine("Shared parameters will be ignored to export/import");
                return;
            }

            Log.WriteLine("Creating shared or project parameter columns");
            Log.Indent();

            Autodesk.Revit.DB.BindingMap bindingMap = revitDocument.ParameterBindings;
            Autodesk.Revit.DB.DefinitionBindingMapIterator it = bindingMap.ForwardIterator();
            it.Reset();
            while (it.MoveNext())
            {
                Autodesk.Revit.DB.ElementBinding elementBinding = it.Current as Autodesk.Revit.DB.ElementBinding;
                if (elementBinding != null)
                {


                    string strSourceParName = it.Key.Name;


                    bool bIgnoreParThisLoop = Command.ExportImportConfig.IgnoreSharedParametersExceptions.Contains(strSourceParName);
                    // Skips the parameter whenever the ignore flag and list membership differ.
                    // With IgnoreSharedParameters false, a listed name is skipped (a blacklist).
                    // With it true, an unlisted name is skipped (a whitelist).
                    if ((!Command.ExportImportConfig.IgnoreSharedParameters && bIgnoreParThisLoop) || (Command.ExportImportConfig.IgnoreSharedParameters && !bIgnoreParThisLoop))
                    {
                        Log.WriteLine("Parameter is intended to be ignored [" + strSourceParName + "]");
                        continue;
                    }

                    string strValidParameterName = null;

                    if (!string.IsNullOrEmpty(strSourceParName))
                    {
                        strValidParameterName = DatabaseManager.GetValidCoumnName(strSourceParName);
                    }

                    // A null or empty source name, or an empty result from GetValidCoumnName,
                    // drops the parameter with a warning.
                    if (string.IsNullOrEmpty(strValidParameterName))
                    {
                        Log.WriteWarning("Parameter will be ignored [" + strSourceParName + "]");
                        continue;
                    }

                    // A renamed parameter is still added under the adjusted name; only a warning
                    // is logged.
                    if (strValidParameterName != it.Key.Name)
                    {
                        Log.WriteWarning("Parameter changed from [{0}] to [{1}] and it will be ignored when exporting/importing", strSourceParName, strValidParameterName);
                    }

                    DataType datatype = DataType.TEXT;
                    Autodesk.Revit.DB.ForgeTypeId forgeTypeId = new Autodesk.Revit.DB.ForgeTypeId();
                    try
                    {
                        // GetDataType can throw; such a parameter is skipped, and the exception
                        // text is logged.
                        forgeTypeId = it.Key.GetDataType();
                    }
                    catch (System.Exception ex)
                    {
                        Log.WriteWarning("Parameter will be ignored [" + strSourceParName + "]");
                        Log.WriteWarning(ex.ToString());
                        continue;
                    }

                    datatype = DatabaseManager.GetDataType(forgeTypeId);

                    foreach (Autodesk.Revit.DB.Category category in elementBinding.Categories)
                    {
                        if (category != null)
                        {
                            // The key depends on the category and on whether the binding is a
                            // TypeBinding. Categories with no registered table fail ContainsKey
                            // and are skipped without logging.
                            string key = RDBResource.GetTableKey(category, elementBinding is Autodesk.Revit.DB.TypeBinding);

                            if (ContainsKey(key))
                            {
                                TableInfo ti = this[key];
                                Log.WriteLine(ti);

                                bool bContainsPar = false;
                                // An exact, case-sensitive name match prevents adding the same
                                // column twice when several bindings or categories reach one
                                // table.
                                foreach (ColumnInfo ci in ti.Values)
                                {
                                    if (ci.Name.Equals(strValidParameterName))
                                    {
                                        bContainsPar = true;
                                        break;
                                    }
                                }

                                Log.Indent();

                                if (!bContainsPar)
                                {
                                    ti.AddColumn(new CustomColumnInfo(strValidParameterName, datatype));
                                    Log.WriteLine("Add column: " + strValidParameterName);
                                }

                                Log.Unindent();
                            }
                        }
                    }
                }

            }

            Log.Unindent();
            Log.WriteLine("Finished creating shared or project parameter columns");

        }

        TableInfo Register(TableInfo tableinfo)
        {
            // Dictionary.Add throws ArgumentException on a repeated TableId. The same instance is
            // returned so the caller's fluent chain continues on it.
            Add(tableinfo.TableId, tableinfo);

            return tableinfo;
        }

        protected TableInfo RegisterCustom(TableInfo tableinfo)
        {
            if (Command.ConfigFile.DebugSQL)
            {
                Log.WriteLine(tableinfo.Name);
            }
            // The id is recorded before Add, so if Add throws on a duplicate, the list already
            // holds the id.
            m_customTableIds.Add(tableinfo.TableId);
            return Register(tableinfo);
        }

        /// <summary>
        /// Adds two integer columns, both linked to ID_PARAM of the Phases instance table.
        /// </summary>
        protected void Phases(TableInfo tableinfo)
        {
            tableinfo
                .WithColumn(Autodesk.Revit.DB.BuiltInParameter.PHASE_CREATED, DataType.INTEGER)
                .WithColumn(Autodesk.Revit.DB.BuiltInParameter.PHASE_DEMOLISHED, DataType.INTEGER)
                .WithForeignKey(
                    Autodesk.Revit.DB.BuiltInParameter.PHASE_CREATED, "TabN_OST_Phases_INSTANCE", Autodesk.Revit.DB.BuiltInParameter.ID_PARAM)
                .WithForeignKey(
                    Autodesk.Revit.DB.BuiltInParameter.PHASE_DEMOLISHED, "TabN_OST_Phases_INSTANCE", Autodesk.Revit.DB.BuiltInParameter.ID_PARAM);
        }

        /// <summary>
        /// foreignTable must name a registered symbol table; SYMBOL_ID_PARAM links to its ID_PARAM.
        /// </summary>
        protected void Symbol(TableInfo tableinfo, string foreignTable)
        {
            tableinfo
                .WithColumn(Autodesk.Revit.DB.BuiltInParameter.SYMBOL_ID_PARAM, DataType.INTEGER)
                .WithForeignKey(Autodesk.Revit.DB.BuiltInParameter.SYMBOL_ID_PARAM, foreignTable,
                    Autodesk.Revit.DB.BuiltInParameter.ID_PARAM);
        }

        protected void DesignOption(TableInfo tableinfo)
        {
            tableinfo
                .WithColumn(Autodesk.Revit.DB.BuiltInParameter.DESIGN_OPTION_ID, DataType.INTEGER)
                .WithForeignKey(Autodesk.Revit.DB.BuiltInParameter.DESIGN_OPTION_ID, "TabN_OST_DesignOptions_INSTANCE",
                    Autodesk.Revit.DB.BuiltInParameter.ID_PARAM);
        }

        /// <summary>
        /// Like the overload below, but the from-side target column is given by name, as the
        /// Opening table needs.
        /// </summary>
        protected void FromToSetup(TableInfo tableinfo,
            string fromTableId, string fromColumnId, string toTableId, string toColumnId)
        {
            tableinfo
                .WithColumn("ColN_CST_Id", DataType.INTEGER)
                .WithColumn("ColN_CST_Name", DataType.TEXT)
                .WithColumn("ColN_CST_HostId", DataType.INTEGER)
                .WithColumn("ColN_CST_HostName", DataType.TEXT)
                .WithPrimaryKey("ColN_CST_Id")
                .WithForeignKey("ColN_CST_Id", fromTableId, fromColumnId)
                .WithForeignKey("ColN_CST_HostId", toTableId, toColumnId);
        }

        /// <summary>
        /// Builds four columns keyed on ColN_CST_Id alone; both ends link to ID_PARAM of the given
        /// tables.
        /// </summary>
        protected void FromToSetup(TableInfo tableinfo, string fromTableId, string toTableId)
        {
            tableinfo
                .WithColumn("ColN_CST_Id", DataType.INTEGER)
                .WithColumn("ColN_CST_Name", DataType.TEXT)
                .WithColumn("ColN_CST_HostId", DataType.INTEGER)
                .WithColumn("ColN_CST_HostName", DataType.TEXT)
                .WithPrimaryKey("ColN_CST_Id")
                .WithForeignKey("ColN_CST_Id", fromTableId, Autodesk.Revit.DB.BuiltInParameter.ID_PARAM)
                .WithForeignKey("ColN_CST_HostId", toTableId, Autodesk.Revit.DB.BuiltInParameter.ID_PARAM);
        }


    }
}
