/*
 * Builds the fixed table schema that the add-in maps a Revit model onto. InitializeAllTableInfos
 * creates one TableInfo per table and shapes it with a fluent chain of WithColumn,
 * WithDisplayColumn, WithPrimaryKey and WithForeignKey calls. With(helper) adds column groups that
 * many tables share. Enum lookup tables and most list-backed tables go through RegisterCustom,
 * which also records their ids; category symbol and instance tables and most host-relation tables
 * go through Register. Foreign keys name their targets only by string, so each such string has to
 * equal the TableId of a table in this set, and Register's Dictionary.Add rejects any TableId used
 * twice.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;

// ReSharper disable InconsistentNaming
// ReSharper disable InvokeAsExtensionMethod

namespace Revit.Addon.RevitDBLink.CS;

public partial class TableInfoSet : Dictionary<string, TableInfo>
{
	/// <summary>
	/// Initialize calls this before InitializeExtraColumns, which looks tables up by key, so only
	/// tables registered here can receive shared or project parameter columns. Every registration
	/// ends in Dictionary.Add, so running this a second time on the same set throws
	/// ArgumentException at the first repeated key. RegisterCustom appends to m_customTableIds, so
	/// CustomTableIds must be given a list before this runs.
	/// </summary>
	private void InitializeAllTableInfos()
	{
		// This is the first RegisterCustom call in the method, so its id is appended to
		// CustomTableIds ahead of every other id added here.
		RegisterCustom(new RevitDBLinkInfoTableInfo("TabN_CST_RevitDBLinkInfo"));

		// Each lookup table is an EnumeratorTableInfo fed by an EnumeratorList over a Revit API
		// enum type. An integer parameter column that holds such a value links to it with
		// WithForeignKey(column, table name, "ColN_CST_EnumIndex"). This table is the target of
		// the StructuralFraming instance column -1001381, and it is built over
		// StructuralInstanceUsage although its name says StructuralUsage. The table-name string is
		// the only link, so renaming a lookup table means updating every WithForeignKey that
		// spells the name.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_StructuralUsageEnum", new EnumeratorList(typeof(StructuralInstanceUsage))));
		// Both electrical phase lookups are referenced from the ElecDistributionSys symbol table:
		// its column -1140060 points at the phase-configuration table and -1140061 at the phase
		// table on the next line. The stored integers must match a ColN_CST_EnumIndex value in the
		// matching lookup for those foreign keys to hold.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_ElectricalPhaseConfigurationEnum", new EnumeratorList(typeof(ElectricalPhaseConfiguration))));
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_ElectricalPhaseEnum", new EnumeratorList(typeof(ElectricalPhase))));
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_DuctSystemTypeEnum", new EnumeratorList(typeof(DuctSystemType))));
		// Target of the ElectricalCircuit instance column -1140018, which is declared INTEGER so
		// it can be joined to ColN_CST_EnumIndex here.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_ElectricalSystemTypeEnum", new EnumeratorList(typeof(ElectricalSystemType))));
		// Target of the ElectricalDemandFactor symbol column -1140067. That column is INTEGER, and
		// its value must match a ColN_CST_EnumIndex value in this table for the foreign key to
		// hold.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_LoadClassificationTypeEnum", new EnumeratorList(typeof(LoadClassificationType))));
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_PowerFactorStateTypeEnum", new EnumeratorList(typeof(PowerFactorStateType))));
		// Target of the Wire instance column -1140097. The neutral-mode lookup a few lines down
		// serves the Wire symbol table's column -1140022 instead, so the two wire tables use
		// different lookups.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_WiringTypeEnum", new EnumeratorList(typeof(WiringType))));
		// Target of column -1140209 on three tables: the PipeCurves, PlaceHolderPipes and
		// FlexPipeCurves instance tables. Each declares that column INTEGER and joins it to
		// ColN_CST_EnumIndex here.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_PipeFlowStateEnum", new EnumeratorList(typeof(PipeFlowState))));
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_PipeSystemTypeEnum", new EnumeratorList(typeof(PipeSystemType))));
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_NeutralModeEnum", new EnumeratorList(typeof(NeutralMode))));
		// Target of the Rebar instance column -1017026, one of five foreign keys on that table.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_RebarStyleEnum", new EnumeratorList(typeof(RebarStyle))));
		// The table name and the enum type differ here: RebarLayoutEnum is built over
		// RebarLayoutRule. The Rebar instance column -1017011 references it by the table string,
		// so trace it by that name, not by the type.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_RebarLayoutEnum", new EnumeratorList(typeof(RebarLayoutRule))));
		// Target of the Roofs instance column -1001710. That table's two other foreign keys go to
		// Levels.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_EaveCutterTypeEnum", new EnumeratorList(typeof(EaveCutterType))));
		// The condition-type table here and the space-type table on the next line are the targets
		// of the MEPSpaces columns -1114171 and -1114172.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_ConditionTypeEnum", new EnumeratorList(typeof(ConditionType))));
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_SpaceTypeEnum", new EnumeratorList(typeof(SpaceType))));
		// Target of the Floors instance column -1001577. Floors also links -1001952 to Levels.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_AnalyzesAsTypeEnum", new EnumeratorList(typeof(AnalyzesAsType))));
		// Named WallUsageEnum but built over StructuralWallUsage. The Walls instance column
		// -1001119 references it by this name, next to two level links on that table.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_WallUsageEnum", new EnumeratorList(typeof(StructuralWallUsage))));
		// Target of the HVAC_Zones column -1114304, the only foreign key that table adds besides
		// the design-option link.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_ServiceTypeEnum", new EnumeratorList(typeof(ServiceType))));

		// A plain TableInfo whose rows come from an AssemblyCodesList. UNIFORMAT_CODE is added as
		// a text column and then made the primary key, so two rows with the same code collide.
		// UNIFORMAT_DESCRIPTION is the display column. No other table in this method links to it.
		RegisterCustom(new TableInfo("TabN_CST_AssemblyCodes", new AssemblyCodesList()))
			.WithColumn(BuiltInParameter.UNIFORMAT_CODE, DataType.TEXT)
			.WithDisplayColumn(BuiltInParameter.UNIFORMAT_DESCRIPTION, DataType.TEXT)
			.WithPrimaryKey(BuiltInParameter.UNIFORMAT_CODE);
		// Same shape as the assembly-code table: a ClassificationNumbersList as row source, the
		// OMNICLASS_CODE text value as primary key and OMNICLASS_DESCRIPTION as display column.
		RegisterCustom(new TableInfo("TabN_CST_ClassificationNumbers", new ClassificationNumbersList()))
			.WithColumn(BuiltInParameter.OMNICLASS_CODE, DataType.TEXT)
			.WithDisplayColumn(BuiltInParameter.OMNICLASS_DESCRIPTION, DataType.TEXT)
			.WithPrimaryKey(BuiltInParameter.OMNICLASS_CODE);

		// A plain SymbolTableInfo gets its ID_PARAM integer column and primary key here, in this
		// chain. The SymbolTableInfoWithDefaults registrations further down add no key in this
		// method. The Levels instance table registered later points its Symbol column at
		// TabN_OST_Levels_SYMBOL. Because this category is registered both as symbol and as
		// instance, the two classes must produce different TableIds or the second Add throws.
		Register(new SymbolTableInfo(BuiltInCategory.OST_Levels))
			.WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
			.WithPrimaryKey(BuiltInParameter.ID_PARAM);

		// From here on most parameters are written as integers cast to BuiltInParameter instead of
		// by member name. The integer is the column's identity: changing a digit binds the column
		// to another parameter, and the same integer on two tables means the same parameter on
		// both. This instance table gets only a display column. Areas later puts a foreign key on
		// this table's ID_PARAM, which this chain does not add.
		Register(new InstanceTableInfo(BuiltInCategory.OST_AreaSchemes))
			.WithDisplayColumn((BuiltInParameter)(-1012705), DataType.TEXT);

		// Gets the same explicit ID_PARAM column and primary key as the Levels symbol table. The
		// EAConstructions instance table further down references it as
		// TabN_OST_EAConstructions_SYMBOL.
		Register(new SymbolTableInfo(BuiltInCategory.OST_EAConstructions))
			.WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
			.WithPrimaryKey(BuiltInParameter.ID_PARAM);

		// Every With(DesignOption) call links DESIGN_OPTION_ID to this table's ID_PARAM.
		// DesignOptionSets, MEPSpaces and HVAC_Load_Schedules add their own links here through raw
		// columns. Its TableId therefore has to stay TabN_OST_DesignOptions_INSTANCE. It is
		// registered before all of those tables. The chain gives it one integer column and a text
		// display column.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DesignOptions))
			.WithColumn((BuiltInParameter)(-1133603), DataType.INTEGER)
			.WithDisplayColumn((BuiltInParameter)(-1133602), DataType.TEXT);

		// The widest fixed table in the method: 49 chained calls, one of them the display column,
		// and no primary or foreign key of its own. It is a foreign-key target for Categories,
		// MaterialQuantities, PipeSegments and the FabricReinforcement symbol table. The -1002107
		// columns of the Fascia, Gutter, EdgeSlab and Cornices symbol tables also link here.
		// Renaming or dropping it leaves all of those links without a target.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Materials))
			.WithColumn((BuiltInParameter)(-1140422), DataType.TEXT)
			.WithDisplayColumn((BuiltInParameter)(-1140355), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010109), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010108), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001205), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140417), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140416), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140415), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140414), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140413), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140412), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140410), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140409), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140408), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140407), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140401), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140400), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140323), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140322), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140321), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140320), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140319), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140318), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140317), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140316), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140315), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140314), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140310), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140311), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140312), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140309), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140306), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140307), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140308), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140303), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140304), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140305), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140300), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140301), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140302), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1002554), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002553), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002552), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002551), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002550), DataType.INTEGER);

		// Target of PHASE_CREATED and PHASE_DEMOLISHED through the Phases helper. It is also the
		// target of column -1012112 on Rooms and MEPSpaces, of -1012102 on Views, and of the phase
		// columns in RoomAssociations, RoomFromToAssociations, SpaceAssociations and ElementPhase.
		// Its own integer column -1012111 and display column -1012110 are added here; ID_PARAM is
		// not.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Phases))
			.WithColumn((BuiltInParameter)(-1012111), DataType.INTEGER)
			.WithDisplayColumn((BuiltInParameter)(-1012110), DataType.TEXT);

		// Six text columns with no helpers and no keys. The display column sits fifth in the
		// chain, between ordinary columns, so WithDisplayColumn is not tied to a position.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ProjectInformation))
			.WithColumn((BuiltInParameter)(-1006321), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006320), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006319), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006318), DataType.TEXT)
			.WithDisplayColumn((BuiltInParameter)(-1006317), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006316), DataType.TEXT);

		// The first SymbolTableInfoWithDefaults. Unlike the plain SymbolTableInfo tables, it gets
		// no ID_PARAM column or key in this method, yet the Symbol helper links an instance
		// table's SYMBOL_ID_PARAM to ID_PARAM on tables like this one. It is registered here, well
		// before the DuctTerminal instance table that links to it.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DuctTerminal))
			.WithColumn((BuiltInParameter)(-1114123), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114122), DataType.DOUBLE);

		// This chain adds 19 columns: 16 direct WithColumn calls, PHASE_CREATED and
		// PHASE_DEMOLISHED from Phases, and DESIGN_OPTION_ID from DesignOption. The two helpers
		// also add three foreign keys. InternalAreaLoads below repeats the same list, and the two
		// are written out separately, so an edit to one is not carried to the other. The
		// AreaLoads-on-floors relation table links its load column to this table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_AreaLoads))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1015084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015082), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015069), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015068), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015067), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015066), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015065), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015064), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015063), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015062), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015061), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015060), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015000), DataType.INTEGER);

		// Five type columns. The text pair -1001208/-1001207 also appears on the CurtainWallPanels
		// symbol table. -1001207, -1001301 and -1001300 also appear on the Doors and Windows
		// symbol tables.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Casework))
			.WithColumn((BuiltInParameter)(-1010003), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001301), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001300), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001208), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001207), DataType.TEXT);

		// Default-only symbol tables: this method adds no columns to them. Each still has to
		// exist, because its instance table's Symbol helper links to TabN_OST_<category>_SYMBOL by
		// name.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Ceilings));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Columns));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CommunicationDevices));

		// Symbol, Phases and DesignOption together add four integer columns and four foreign keys.
		// SYMBOL_ID_PARAM links to the symbol table named in the call, the two phase columns link
		// to Phases, and DESIGN_OPTION_ID links to DesignOptions. The table gets nothing beyond
		// those four.
		Register(new InstanceTableInfo(BuiltInCategory.OST_EAConstructions))
			.With(Symbol, "TabN_OST_EAConstructions_SYMBOL")
			.With(Phases)
			.With(DesignOption);

		// Repeats the Casework symbol table's -1001208/-1001207 text pair and adds nothing else.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CurtainWallPanels))
			.WithColumn((BuiltInParameter)(-1001208), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001207), DataType.TEXT);

		// Default-only symbol tables. The CurtaSystem, CurtainWallMullions and DataDevices
		// instance tables further down link their Symbol columns to them.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CurtaSystem));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CurtainWallMullions));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DataDevices));

		// Three type columns. -1140067 is INTEGER and joined to the load-classification lookup's
		// ColN_CST_EnumIndex. The other two are plain DOUBLE values with no link.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ElectricalDemandFactor))
			.WithColumn((BuiltInParameter)(-1140067), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140066), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140065), DataType.DOUBLE)
			.WithForeignKey((BuiltInParameter)(-1140067), "TabN_CST_LoadClassificationTypeEnum", "ColN_CST_EnumIndex");

		// -1133601 is an integer column linked to ID_PARAM on the DesignOptions instance table,
		// registered near the top of the method. -1133600 is the text display column.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DesignOptionSets))
			.WithColumn((BuiltInParameter)(-1133601), DataType.INTEGER)
			.WithDisplayColumn((BuiltInParameter)(-1133600), DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1133601), "TabN_OST_DesignOptions_INSTANCE", BuiltInParameter.ID_PARAM);

		// Five integer type columns. Only -1140060 and -1140061 are joined to lookups, phase
		// configuration and phase; the other three have no foreign key.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ElecDistributionSys))
			.WithColumn((BuiltInParameter)(-1140063), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140062), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140061), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140060), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140059), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1140060), "TabN_CST_ElectricalPhaseConfigurationEnum", "ColN_CST_EnumIndex")
			.WithForeignKey((BuiltInParameter)(-1140061), "TabN_CST_ElectricalPhaseEnum", "ColN_CST_EnumIndex");

		// Eight type columns. The Windows symbol table has six of them (-1001305, -1001304,
		// -1001301, -1001300, -1001211, -1001207). Doors adds -1001302 and -1001206.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Doors))
			.WithColumn((BuiltInParameter)(-1001305), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001304), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001302), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001301), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001300), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001211), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001207), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001206), DataType.TEXT);

		// Default-only symbol tables for duct accessories and fittings. Their instance tables link
		// to them through Symbol.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DuctAccessory));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DuctFitting));

		// Applies only DesignOption: no Phases and no Symbol column. The display column is
		// -1140324, which the piping system table further down adds as an ordinary column. A
		// separate plain SymbolTableInfo for this category is registered near the end of the
		// method with an explicit ID_PARAM key.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctSystem))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1002000), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140327), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140326), DataType.TEXT)
			.WithDisplayColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1013405), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT);

		// Shared symbol table: both the DuctCurves and the PlaceHolderDucts instance tables point
		// their Symbol columns at TabN_OST_DuctCurves_SYMBOL.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DuctCurves));

		// Ten type columns; -1140022 is joined to the neutral-mode lookup. Two other tables
		// reference this one by name: the ElectricalCircuit column -1140036 and the Wire instance
		// table's Symbol column.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Wire))
			.WithColumn((BuiltInParameter)(-1140091), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140090), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140028), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140027), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140026), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140025), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140024), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140022), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140021), DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1140022), "TabN_CST_NeutralModeEnum", "ColN_CST_EnumIndex");

		// This chain adds 39 columns: 38 direct calls, one of them the display column -1140089,
		// plus DESIGN_OPTION_ID. It adds three foreign keys and no phase columns. -1140036 links
		// to the Wire symbol table registered just above, and -1140018 to the
		// electrical-system-type lookup.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalCircuit))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140101), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140100), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140099), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140098), DataType.INTEGER)
			.WithDisplayColumn((BuiltInParameter)(-1140089), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140055), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140054), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140053), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140052), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140051), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140050), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140049), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140048), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140047), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140046), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140045), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140044), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140043), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140042), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140041), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140039), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140038), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140037), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140036), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140018), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140120), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140010), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140009), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140008), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140004), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140003), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140002), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140001), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140154), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140155), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1140036), "TabN_OST_Wire_SYMBOL", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1140018), "TabN_CST_ElectricalSystemTypeEnum", "ColN_CST_EnumIndex");

		// Nine type columns and no keys. The instance table for this category links to it through
		// its Symbol column.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ElectricalEquipment))
			.WithColumn((BuiltInParameter)(-1010401), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010400), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140143), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140144), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140139), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140140), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140145), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140146), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140142), DataType.INTEGER);

		// Default-only symbol tables. Each is referenced by name from its instance table's Symbol
		// column further down.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ElectricalFixtures));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_FireAlarmDevices));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_FlexDuctCurves));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_FlexPipeCurves));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Floors));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_FurnitureSystems));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Furniture));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_GenericModel));

		// A column-for-column copy of the AreaLoads chain: the same helpers and the same 16 raw
		// parameters, giving 19 columns and three foreign keys.
		Register(new InstanceTableInfo(BuiltInCategory.OST_InternalAreaLoads))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1015084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015082), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015069), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015068), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015067), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015066), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015065), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015064), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015063), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015062), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015061), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015060), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015000), DataType.INTEGER);

		// 23 columns: 20 direct calls plus three from the helpers. The list matches LineLoads
		// further down. Line-load tables use -1015043 through -1015030, point-load tables -1015015
		// through -1015010 instead. All six load tables share -1015084, -1015083, -1015082,
		// -1015080, -1015005 and -1015000.
		Register(new InstanceTableInfo(BuiltInCategory.OST_InternalLineLoads))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1015084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015082), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015043), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015041), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015040), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015039), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015038), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015037), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015036), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015035), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015034), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015033), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015032), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015031), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015030), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015003), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015000), DataType.INTEGER);

		// 15 columns: 12 direct calls plus three from the helpers. The list is identical to the
		// PointLoads table registered later.
		Register(new InstanceTableInfo(BuiltInCategory.OST_InternalPointLoads))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1015084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015082), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015015), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015014), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015013), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015012), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015011), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015010), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015000), DataType.INTEGER);

		// Symbol points at the plain Levels symbol table from the top of the method. DesignOption
		// is applied but Phases is not. This table is a frequent foreign-key target:
		// FAMILY_LEVEL_PARAM and raw level columns such as -1001952, -1001350, -1006916 and
		// -1002062 link to its ID_PARAM. The text column -1008000 also appears on the Grids
		// instance table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Levels))
			.With(Symbol, "TabN_OST_Levels_SYMBOL")
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1008000), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007102), DataType.DOUBLE);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_LightingDevices));

		// 29 type columns and no keys, a mix of DOUBLE, INTEGER and TEXT. The instance table for
		// this category adds its own level link instead.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_LightingFixtures))
			.WithColumn((BuiltInParameter)(-1150131), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150130), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150129), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150128), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150127), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150126), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150118), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150117), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150115), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150114), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150113), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150112), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150110), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150109), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150107), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150106), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150105), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150104), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150103), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140034), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140004), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114218), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114217), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010507), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010506), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010505), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010503), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010501), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010500), DataType.TEXT);

		// The same 23 columns as InternalLineLoads. The custom LineLoads-on-framing table links
		// its ColN_CST_LineLoadId to this table's ID_PARAM.
		Register(new InstanceTableInfo(BuiltInCategory.OST_LineLoads))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1015084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015082), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015043), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015041), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015040), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015039), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015038), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015037), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015036), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015035), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015034), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015033), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015032), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015031), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015030), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015003), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015000), DataType.INTEGER);

		// Default-only symbol tables. Each is referenced from its instance table's Symbol column
		// further down.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_MechanicalEquipment));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_NurseCallDevices));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Parking));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeAccessory));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeFitting));

		// -1140204 DOUBLE also appears on the PipeMaterials symbol table and on PipeSegments.
		// -1140202 is a plain INTEGER here, while PipeSegments joins the same parameter to
		// Materials.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeCurves))
			.WithColumn((BuiltInParameter)(-1140204), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140202), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140201), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140200), DataType.INTEGER);

		// Like DuctSystem, only DesignOption is applied. It shares -1140327, -1140326, -1140324
		// and -1002000 with DuctSystem, but here -1140324 is an ordinary text column and no
		// display column is set.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PipingSystem))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140327), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140326), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140257), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140253), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140213), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1002000), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Planting));

		// Seven type columns: three DOUBLE values and four INTEGER values. The instance table for
		// this category uses the text columns -1010703 through -1010700.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PlumbingFixtures))
			.WithColumn((BuiltInParameter)(-1140252), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140251), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140250), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010707), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1010706), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1010705), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1010704), DataType.INTEGER);

		// 15 columns, matching InternalPointLoads exactly.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PointLoads))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1015084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015082), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1015015), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015014), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015013), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015012), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015011), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015010), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1015005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1015000), DataType.INTEGER);

		// The ProfileFamilies symbol table is the target of the profile columns on the Fascia,
		// Gutter, EdgeSlab and Cornices symbol tables. The rest of this group are default-only
		// targets of their instance tables' Symbol columns.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ProfileFamilies));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_SiteProperty));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_StairsRailing));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Ramps));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Roofs));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_SecurityDevices));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Site));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_SpecialityEquipment));

		// Eight type columns. -1140225 also appears on the DuctCurves, FlexDuctCurves,
		// FlexPipeCurves, PipeCurves and PlaceHolder instance tables.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Sprinklers))
			.WithColumn((BuiltInParameter)(-1140266), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140265), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140264), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140263), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140262), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140261), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140260), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE);

		// A single extra type column, -1007211.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Stairs))
			.WithColumn((BuiltInParameter)(-1007211), DataType.DOUBLE);

		// Default-only symbol tables. The StructuralColumns, StructuralFoundation and
		// StructuralFraming instance tables are also host sides in the rebar relation tables near
		// the end.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_StructuralColumns));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_StructuralFoundation));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Truss));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_StructuralFraming));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_StructuralStiffener));

		// DesignOption only. -1140110 is the same text column that the LightingDevices and
		// LightingFixtures instance tables add.
		Register(new InstanceTableInfo(BuiltInCategory.OST_SwitchSystem))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140110), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_TelephoneDevices));
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Topography));

		// Three DOUBLE type columns, -1140058 through -1140056.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ElectricalVoltage))
			.WithColumn((BuiltInParameter)(-1140058), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140057), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140056), DataType.DOUBLE);

		// Two type columns: text -1001206, which the Doors symbol table also has, and double
		// -1001000.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Walls))
			.WithColumn((BuiltInParameter)(-1001206), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001000), DataType.DOUBLE);

		// Six type columns, all of which also appear on the Doors symbol table.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Windows))
			.WithColumn((BuiltInParameter)(-1001305), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001304), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001301), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001300), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001211), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001207), DataType.TEXT);

		// Symbol, Phases and DesignOption plus five columns. -1140325 and -1140324 are the text
		// pair that recurs on many duct and pipe instance tables. The Symbol link targets the
		// DuctTerminal symbol table registered near the top.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctTerminal))
			.With(Symbol, "TabN_OST_DuctTerminal_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1013405), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// No helpers at all: no Symbol, phase or design-option columns. Two raw columns carry the
		// links: -1012704 to the AreaSchemes instance table and -1006916 to Levels. Rooms and
		// MEPSpaces use the same -1006916 level link and the same -1006917 column.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Areas))
			.WithColumn((BuiltInParameter)(-1012704), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012703), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006917), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006916), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006902), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006901), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006900), DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1012704), "TabN_OST_AreaSchemes_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1006916), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The common shape for hosted family instances: Symbol, Phases, DesignOption, comments,
		// integer -1002108, FAMILY_LEVEL_PARAM joined to Levels, and mark. CommunicationDevices,
		// DataDevices, Doors, ElectricalFixtures, FireAlarmDevices, GenericModel, LightingDevices,
		// LightingFixtures, MechanicalEquipment, NurseCallDevices, SpecialityEquipment,
		// Sprinklers, TelephoneDevices and Windows follow it and add columns. Casework is also the
		// hosted side of the casework-on-walls relation.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Casework))
			.With(Symbol, "TabN_OST_Casework_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The level comes from raw -1001952, the same parameter and Levels link used on Floors.
		// HOST_VOLUME_COMPUTED and HOST_AREA_COMPUTED are DOUBLE. Ceilings are the host side of
		// the lighting-fixture relation table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Ceilings))
			.With(Symbol, "TabN_OST_Ceilings_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002300), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001952), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001953), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1001952), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Two raw integer columns, -1001350 and -1001351, are each joined to Levels, so both level
		// ids in a row must exist there. StructuralColumns repeats the pair with the same links.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Columns))
			.With(Symbol, "TabN_OST_Columns_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001358), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001357), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001351), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001350), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1001350), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001351), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Follows the hosted-instance shape and adds the text trio -1140104, -1140103 and
		// -1114241. DataDevices, ElectricalFixtures, FireAlarmDevices, NurseCallDevices,
		// SecurityDevices, TelephoneDevices, LightingDevices and LightingFixtures carry the same
		// trio.
		Register(new InstanceTableInfo(BuiltInCategory.OST_CommunicationDevices))
			.With(Symbol, "TabN_OST_CommunicationDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Applies Phases and DesignOption but not Symbol. -1002000 is chained before the helpers,
		// so in the call order it comes ahead of their columns. Curtain panels are the hosted side
		// of the roof and wall relation tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_CurtainWallPanels))
			.WithColumn((BuiltInParameter)(-1002000), DataType.INTEGER)
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1010301), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1010300), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// The minimal instance shape: the three helper groups plus comments and mark. Planting,
		// Site, StructuralStiffener, Truss, ElectricalVoltage and the fluid, pipe-material and
		// insulation tables use the same shape; mullions add CURVE_ELEM_LENGTH as DOUBLE.
		Register(new InstanceTableInfo(BuiltInCategory.OST_CurtaSystem))
			.With(Symbol, "TabN_OST_CurtaSystem_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_CurtainWallMullions))
			.With(Symbol, "TabN_OST_CurtainWallMullions_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// The same columns and level link as CommunicationDevices.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DataDevices))
			.With(Symbol, "TabN_OST_DataDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The minimal instance shape, the same as the ElecDistributionSys instance table that
		// follows.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalDemandFactor))
			.With(Symbol, "TabN_OST_ElectricalDemandFactor_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_ElecDistributionSys))
			.With(Symbol, "TabN_OST_ElecDistributionSys_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// The hosted-instance shape plus DOUBLE -1001362/-1001361, which Windows also has, and
		// three text columns. DoorWall later links its ColN_CST_DoorId to this table's ID_PARAM.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Doors))
			.With(Symbol, "TabN_OST_Doors_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001362), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001361), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001210), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001209), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001208), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Adds the -11504xx group. DuctAccessory, DuctFitting and FlexDuctCurves carry six of them
		// (-1150435, -1150431, -1150430, -1150433, -1150432, -1150434). DuctCurves and
		// PlaceHolderDucts carry four, and the pipe instance tables three (-1150431, -1150430,
		// -1150434). -1114240 recurs on duct, pipe, cable tray and conduit tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctAccessory))
			.With(Symbol, "TabN_OST_DuctAccessory_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150435), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150433), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150432), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT);

		// The DuctAccessory columns plus HOST_VOLUME_COMPUTED and HOST_AREA_COMPUTED.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctFitting))
			.With(Symbol, "TabN_OST_DuctFitting_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150435), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150433), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150432), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT);

		// Integer columns -1140333, -1114167 and -1114125 sit among many DOUBLE values; none of
		// them gets a foreign key. PlaceHolderDucts below repeats this chain line for line,
		// including the symbol table name.
		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctCurves))
			.With(Symbol, "TabN_OST_DuctCurves_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140333), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140240), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140239), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114167), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114166), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114129), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114128), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114127), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114125), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114124), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114121), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114120), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114118), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114117), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114116), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114108), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114107), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114102), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114101), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1013405), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150435), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150432), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT);

		// A copy of the DuctCurves chain. Its Symbol column links to TabN_OST_DuctCurves_SYMBOL;
		// no symbol table is registered for this category.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PlaceHolderDucts))
			.With(Symbol, "TabN_OST_DuctCurves_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140333), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140240), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140239), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114167), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114166), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114129), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114128), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114127), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114125), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114124), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114121), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114120), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114118), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114117), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114116), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114108), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114107), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114102), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114101), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1013405), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150435), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150432), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT);

		// The level is linked through -1002062, not FAMILY_LEVEL_PARAM; SecurityDevices uses the
		// same column. It has -1114241 and -1140103 but not -1140104.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalEquipment))
			.With(Symbol, "TabN_OST_ElectricalEquipment_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140084), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140083), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140082), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140081), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140080), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140079), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140078), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140069), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140068), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140053), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140054), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140055), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002062), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140164), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140165), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140166), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140138), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140169), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140148), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140147), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140141), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140152), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140151), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140153), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1002062), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The same columns and level link as CommunicationDevices.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalFixtures))
			.With(Symbol, "TabN_OST_ElectricalFixtures_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Two integer columns are joined to other tables: profile column -1012819 to the
		// ProfileFamilies symbol table, and -1002107 to Materials. Gutter, EdgeSlab and Cornices
		// repeat the material link, each with its own profile parameter (-1012836, -1012837,
		// -1012800).
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Fascia))
			.WithColumn((BuiltInParameter)(-1012819), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1012819), "TabN_OST_ProfileFamilies_SYMBOL", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1002107), "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new InstanceTableInfo(BuiltInCategory.OST_FireAlarmDevices))
			.With(Symbol, "TabN_OST_FireAlarmDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// -1140333 INTEGER is shared with DuctCurves; FlexPipeCurves and PipeCurves use -1140334
		// instead.
		Register(new InstanceTableInfo(BuiltInCategory.OST_FlexDuctCurves))
			.With(Symbol, "TabN_OST_FlexDuctCurves_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140333), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114167), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114166), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114129), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114128), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114127), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114125), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114124), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114121), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114116), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114108), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114107), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114102), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114101), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1013405), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150435), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150433), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150432), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT);

		// -1140209 is INTEGER and joined to the pipe-flow-state lookup, the same link PipeCurves
		// and PlaceHolderPipes have.
		Register(new InstanceTableInfo(BuiltInCategory.OST_FlexPipeCurves))
			.With(Symbol, "TabN_OST_FlexPipeCurves_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140334), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140246), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140238), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140226), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140213), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140212), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140211), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140210), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140209), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140208), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140207), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140206), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140205), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114125), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1140209), "TabN_CST_PipeFlowStateEnum", "ColN_CST_EnumIndex");

		// Two links: -1001952 to Levels and -1001577 to the AnalyzesAsType lookup. Floors are the
		// host side of the area-load, rebar and opening relation tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Floors))
			.With(Symbol, "TabN_OST_Floors_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1018502), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001952), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001954), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001953), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001951), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001577), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1001952), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001577), "TabN_CST_AnalyzesAsTypeEnum", "ColN_CST_EnumIndex");

		// Uses FAMILY_LEVEL_PARAM without -1002108. FurnitureSystems, Parking and PlumbingFixtures
		// follow the same pattern.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Furniture))
			.With(Symbol, "TabN_OST_Furniture_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new InstanceTableInfo(BuiltInCategory.OST_FurnitureSystems))
			.With(Symbol, "TabN_OST_FurnitureSystems_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The hosted-instance shape. GenericModel is the hosted side of both the roof and the wall
		// relation tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_GenericModel))
			.With(Symbol, "TabN_OST_GenericModel_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Same layout as the Fascia symbol table, with profile parameter -1012836.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Gutter))
			.WithColumn((BuiltInParameter)(-1012836), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1012836), "TabN_OST_ProfileFamilies_SYMBOL", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1002107), "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		// Adds -1140110 ahead of the device text trio.
		Register(new InstanceTableInfo(BuiltInCategory.OST_LightingDevices))
			.With(Symbol, "TabN_OST_LightingDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140110), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Adds DOUBLE -1114216 beyond the LightingDevices columns. Lighting fixtures are the
		// hosted side of the ceiling and wall relation tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_LightingFixtures))
			.With(Symbol, "TabN_OST_LightingFixtures_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140110), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114216), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// -1140103 and -1140104 are chained after the mark column. This table has no -1114241
		// column.
		Register(new InstanceTableInfo(BuiltInCategory.OST_MechanicalEquipment))
			.With(Symbol, "TabN_OST_MechanicalEquipment_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new InstanceTableInfo(BuiltInCategory.OST_NurseCallDevices))
			.With(Symbol, "TabN_OST_NurseCallDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new InstanceTableInfo(BuiltInCategory.OST_Parking))
			.With(Symbol, "TabN_OST_Parking_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// No level column. It carries the three-column -11504xx pipe subset and the
		// -1140325/-1140324 text pair.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeAccessory))
			.With(Symbol, "TabN_OST_PipeAccessory_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// The PipeAccessory columns plus HOST_VOLUME_COMPUTED and HOST_AREA_COMPUTED.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeFitting))
			.With(Symbol, "TabN_OST_PipeFitting_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// -1140209 is linked to the pipe-flow-state lookup. PlaceHolderPipes below repeats this
		// chain exactly, including the symbol table name.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeCurves))
			.With(Symbol, "TabN_OST_PipeCurves_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140334), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140246), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140238), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140237), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140226), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140213), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140212), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140211), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140210), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140209), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140208), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140207), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140206), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140205), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114125), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1140209), "TabN_CST_PipeFlowStateEnum", "ColN_CST_EnumIndex");

		// A copy of the PipeCurves chain. Its Symbol column links to TabN_OST_PipeCurves_SYMBOL;
		// no symbol table is registered for this category.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PlaceHolderPipes))
			.With(Symbol, "TabN_OST_PipeCurves_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140334), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150431), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150430), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150434), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140246), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140238), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140237), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140226), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140213), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140212), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140211), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140210), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140209), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140208), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140207), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140206), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140205), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114125), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1140209), "TabN_CST_PipeFlowStateEnum", "ColN_CST_EnumIndex");

		Register(new InstanceTableInfo(BuiltInCategory.OST_Planting))
			.With(Symbol, "TabN_OST_Planting_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// Text columns -1010703 through -1010700 plus the level link. Plumbing fixtures are the
		// hosted side of the plumbing-on-walls relation table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PlumbingFixtures))
			.With(Symbol, "TabN_OST_PlumbingFixtures_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010703), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010702), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010701), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010700), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// DesignOption but no Phases. -1006900 TEXT is a plain column here and on Areas, but the
		// display column on Rooms, MEPSpaces and Topography.
		Register(new InstanceTableInfo(BuiltInCategory.OST_SiteProperty))
			.With(Symbol, "TabN_OST_SiteProperty_SYMBOL")
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012600), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006900), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// The level is linked through raw -1008620, not FAMILY_LEVEL_PARAM.
		Register(new InstanceTableInfo(BuiltInCategory.OST_StairsRailing))
			.With(Symbol, "TabN_OST_StairsRailing_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1008621), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1008620), DataType.INTEGER)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1008620), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Three level links: -1007235, -1007201 and -1007200. Stairs repeats all three.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Ramps))
			.With(Symbol, "TabN_OST_Ramps_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007235), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007219), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007218), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007204), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007201), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007200), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1007235), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1007201), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1007200), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Three foreign keys: -1001708 and -1001702 to Levels, -1001710 to the eave-cutter lookup.
		// Roofs are the host side of the curtain-panel and generic-model relation tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Roofs))
			.With(Symbol, "TabN_OST_Roofs_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001709), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001711), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001710), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001708), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001703), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001702), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001701), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1001708), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001702), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001710), "TabN_CST_EaveCutterTypeEnum", "ColN_CST_EnumIndex");

		// No Phases helper. The phase comes through -1012112 linked to Phases, and the level
		// through -1006916. RoomAssociations and RoomFromToAssociations link their room columns to
		// this table's ID_PARAM.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Rooms))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012112), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006921), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006917), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006916), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006909), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006907), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006906), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006905), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006904), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006903), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006902), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006901), DataType.TEXT)
			.WithDisplayColumn((BuiltInParameter)(-1006900), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006920), DataType.DOUBLE)
			.WithForeignKey((BuiltInParameter)(-1012112), "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1006916), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Two separate level links: -1002062 and -1001365, both to Levels.
		Register(new InstanceTableInfo(BuiltInCategory.OST_SecurityDevices))
			.With(Symbol, "TabN_OST_SecurityDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002062), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001365), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1002062), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001365), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new InstanceTableInfo(BuiltInCategory.OST_Site))
			.With(Symbol, "TabN_OST_Site_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// No helpers. 53 column calls, one of them the display column, and five foreign keys. The
		// design option comes through raw -1013201 with the same target DesignOption uses.
		// SpaceAssociations links its ColN_CST_SpaceId here.
		Register(new InstanceTableInfo(BuiltInCategory.OST_MEPSpaces))
			.WithColumn((BuiltInParameter)(-1013201), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140035), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140033), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140032), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140031), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140030), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140029), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114330), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114329), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114328), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114327), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114323), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114322), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114321), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114261), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114260), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114259), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114256), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114255), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114254), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114253), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114251), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114239), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114230), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114229), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114226), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114225), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114222), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114221), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114220), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114219), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114196), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114195), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114194), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114189), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114188), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114180), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114178), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114177), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114176), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114175), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114174), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114172), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114171), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012112), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006921), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006917), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006916), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006902), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006901), DataType.TEXT)
			.WithDisplayColumn((BuiltInParameter)(-1006900), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006920), DataType.DOUBLE)
			.WithForeignKey((BuiltInParameter)(-1012112), "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1013201), "TabN_OST_DesignOptions_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1006916), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1114171), "TabN_CST_ConditionTypeEnum", "ColN_CST_EnumIndex")
			.WithForeignKey((BuiltInParameter)(-1114172), "TabN_CST_SpaceTypeEnum", "ColN_CST_EnumIndex");

		// Same layout as the Fascia symbol table, with profile parameter -1012837.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_EdgeSlab))
			.WithColumn((BuiltInParameter)(-1012837), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1012837), "TabN_OST_ProfileFamilies_SYMBOL", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1002107), "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new InstanceTableInfo(BuiltInCategory.OST_SpecialityEquipment))
			.With(Symbol, "TabN_OST_SpecialityEquipment_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// -1140213 and -1140205 also appear on the pipe instance tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Sprinklers))
			.With(Symbol, "TabN_OST_Sprinklers_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140324), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140213), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140205), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The Ramps columns plus -1007246 and -1007206, with the same three level links.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Stairs))
			.With(Symbol, "TabN_OST_Stairs_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007246), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007235), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007219), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007218), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007206), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007204), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1007201), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007200), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1007235), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1007201), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1007200), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// The two level columns and links as on Columns. -1018502 DOUBLE is shared with Floors,
		// StructuralFoundation, StructuralFraming, Walls and Rebar.
		Register(new InstanceTableInfo(BuiltInCategory.OST_StructuralColumns))
			.With(Symbol, "TabN_OST_StructuralColumns_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1018502), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001358), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001357), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001351), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001350), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001576), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001375), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1001351), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001350), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// No level link. Foundations are the host side of the rebar-on-foundation relation table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_StructuralFoundation))
			.With(Symbol, "TabN_OST_StructuralFoundation_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1018502), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001567), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001561), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001558), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// Three foreign keys: FAMILY_LEVEL_PARAM and -1001383 to Levels, and -1001381 to the
		// structural usage lookup. Framing is the host side of the line-load and rebar relation
		// tables.
		Register(new InstanceTableInfo(BuiltInCategory.OST_StructuralFraming))
			.With(Symbol, "TabN_OST_StructuralFraming_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1018502), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001384), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001383), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001381), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001375), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001383), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001381), "TabN_CST_StructuralUsageEnum", "ColN_CST_EnumIndex");

		Register(new InstanceTableInfo(BuiltInCategory.OST_StructuralStiffener))
			.With(Symbol, "TabN_OST_StructuralStiffener_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_Truss))
			.With(Symbol, "TabN_OST_Truss_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_TelephoneDevices))
			.With(Symbol, "TabN_OST_TelephoneDevices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114241), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// No level link. -1006900 is the display column here.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Topography))
			.With(Symbol, "TabN_OST_Topography_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012611), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012610), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012604), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012603), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012601), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithDisplayColumn((BuiltInParameter)(-1006900), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalVoltage))
			.With(Symbol, "TabN_OST_ElectricalVoltage_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// Three foreign keys: -1001103 and -1001107 to Levels, and -1001119 to the wall-usage
		// lookup. Walls are the host side of many relation tables, including WindowWall and
		// DoorWall.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Walls))
			.With(Symbol, "TabN_OST_Walls_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1018502), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.HOST_AREA_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1001119), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001109), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001108), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001107), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001105), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001103), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001007), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1001103), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001107), "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1001119), "TabN_CST_WallUsageEnum", "ColN_CST_EnumIndex");

		// Has an extra integer column -1012809 with no link, besides the profile link -1012800 and
		// the material link.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Cornices))
			.WithColumn((BuiltInParameter)(-1012809), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012800), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1012800), "TabN_OST_ProfileFamilies_SYMBOL", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1002107), "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		// The hosted-instance shape plus the door/window DOUBLE pair. WindowWall links its
		// ColN_CST_WindowId here.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Windows))
			.With(Symbol, "TabN_OST_Windows_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002108), DataType.INTEGER)
			.WithColumn(BuiltInParameter.FAMILY_LEVEL_PARAM, DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1001362), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1001361), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey(BuiltInParameter.FAMILY_LEVEL_PARAM, "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// No level link. -1140097 is joined to the wiring-type lookup, and the Symbol column links
		// to the Wire symbol table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Wire))
			.With(Symbol, "TabN_OST_Wire_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140109), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140108), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140107), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140106), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140102), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140097), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140094), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140093), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140092), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140037), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1140097), "TabN_CST_WiringTypeEnum", "ColN_CST_EnumIndex");

		// Fascia, Gutter, EdgeSlab and Cornices instance tables use the minimal shape plus
		// CURVE_ELEM_LENGTH; EdgeSlab also adds HOST_VOLUME_COMPUTED.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Fascia))
			.With(Symbol, "TabN_OST_Fascia_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_Gutter))
			.With(Symbol, "TabN_OST_Gutter_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_EdgeSlab))
			.With(Symbol, "TabN_OST_EdgeSlab_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.HOST_VOLUME_COMPUTED, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_Cornices))
			.With(Symbol, "TabN_OST_Cornices_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// The key is built from three columns, so one ColN_CST_Id can appear once per phase and
		// design option pair. For example, rows (700, phase 10, option 20) and (700, phase 11,
		// option 20) may coexist, but a second (700, 10, 20) row would collide. Only the phase and
		// room columns get foreign keys.
		RegisterCustom(new TableInfo("TabN_CST_RoomAssociations", new RoomAssociationsList()))
			.WithColumn("ColN_CST_Id", DataType.INTEGER)
			.WithColumn("ColN_CST_PhaseId", DataType.INTEGER)
			.WithColumn("ColN_CST_DesignOptionId", DataType.INTEGER)
			.WithColumn("ColN_CST_RoomId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_Id")
			.WithPrimaryKey("ColN_CST_PhaseId")
			.WithPrimaryKey("ColN_CST_DesignOptionId")
			.WithForeignKey("ColN_CST_PhaseId", "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_RoomId", "TabN_OST_Rooms_INSTANCE", BuiltInParameter.ID_PARAM);

		// Goes through Register, so its id is not added to CustomTableIds. The columns are written
		// out by hand, in the FromToSetup shape but with window and wall column names. It is keyed
		// on ColN_CST_WindowId alone, so each window id has at most one wall row.
		Register(new TableInfo("TabN_OST_Windows_OST_Walls", new WindowWallList()))
			.WithColumn("ColN_CST_WindowId", DataType.INTEGER)
			.WithColumn("ColN_CST_WindowName", DataType.TEXT)
			.WithColumn("ColN_CST_WallId", DataType.INTEGER)
			.WithColumn("ColN_CST_WallName", DataType.TEXT)
			.WithPrimaryKey("ColN_CST_WindowId")
			.WithForeignKey("ColN_CST_WallId", "TabN_OST_Walls_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_WindowId", "TabN_OST_Windows_INSTANCE", BuiltInParameter.ID_PARAM);

		// A list-backed table keyed on ColN_CST_Id. ColN_CST_RoomId and ColN_CST_ViewId are plain
		// integer columns with no foreign key.
		Register(new TableInfo("TabN_Type_Autodesk_Revit_Elements_RoomTag", new RoomTagsList()))
			.WithColumn("ColN_CST_Id", DataType.INTEGER)
			.WithDisplayColumn("ColN_CST_RoomTagType", DataType.TEXT)
			.WithColumn("ColN_CST_RoomId", DataType.INTEGER)
			.WithColumn("ColN_CST_ViewId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_Id");

		// Custom table keyed on its own ColN_CST_Id. The Assemblies instance column -1150403 links
		// to that named column, not to ID_PARAM. ColN_CST_MaterialId links to Materials.
		RegisterCustom(new TableInfo("TabN_CST_Categories", new CategoriesList()))
			.WithColumn("ColN_CST_Id", DataType.INTEGER)
			.WithDisplayColumn("ColN_CST_Name", DataType.TEXT)
			.WithColumn("ColN_CST_MaterialId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_Id")
			.WithForeignKey("ColN_CST_MaterialId", "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		// Keyed on ColN_CST_Id, not ID_PARAM. That is why the opening relation tables near the end
		// use the FromToSetup overload that takes an explicit column name for the from side.
		RegisterCustom(new TableInfo("TabN_Type_Autodesk_Revit_Elements_Opening", new OpeningsList()))
			.WithColumn("ColN_CST_Id", DataType.INTEGER)
			.WithDisplayColumn("ColN_CST_Name", DataType.TEXT)
			.WithColumn("ColN_CST_LevelId", DataType.INTEGER)
			.WithColumn("ColN_CST_HostId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_Id");

		// Keyed on ColN_CST_LineLoadId alone, so each line load has at most one beam row. Both
		// columns link back to the LineLoads and StructuralFraming instance tables.
		RegisterCustom(new TableInfo("TabN_OST_LineLoads_OST_StructuralFraming", new LineLoadOnBeamList()))
			.WithColumn("ColN_CST_LineLoadId", DataType.INTEGER)
			.WithColumn("ColN_CST_BeamId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_LineLoadId")
			.WithForeignKey("ColN_CST_BeamId", "TabN_OST_StructuralFraming_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_LineLoadId", "TabN_OST_LineLoads_INSTANCE", BuiltInParameter.ID_PARAM);

		// Keyed on ColN_CST_AreaLoadId alone, so each area load maps to at most one slab row. The
		// slab side links to the Floors instance table.
		RegisterCustom(new TableInfo("TabN_OST_AreaLoads_OST_Floors", new AreaLoadOnSlabList()))
			.WithColumn("ColN_CST_AreaLoadId", DataType.INTEGER)
			.WithColumn("ColN_CST_SlabId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_AreaLoadId")
			.WithForeignKey("ColN_CST_AreaLoadId", "TabN_OST_AreaLoads_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_SlabId", "TabN_OST_Floors_INSTANCE", BuiltInParameter.ID_PARAM);

		// Uses the same three-column key as RoomAssociations. ColN_CST_FromRoom and
		// ColN_CST_ToRoom both link to the Rooms instance table, so both ids must exist there.
		RegisterCustom(new TableInfo("TabN_CST_RoomFromToAssociations", new RoomFromToAssociationsList()))
			.WithColumn("ColN_CST_Id", DataType.INTEGER)
			.WithColumn("ColN_CST_PhaseId", DataType.INTEGER)
			.WithColumn("ColN_CST_DesignOptionId", DataType.INTEGER)
			.WithColumn("ColN_CST_FromRoom", DataType.INTEGER)
			.WithColumn("ColN_CST_ToRoom", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_Id")
			.WithPrimaryKey("ColN_CST_PhaseId")
			.WithPrimaryKey("ColN_CST_DesignOptionId")
			.WithForeignKey("ColN_CST_PhaseId", "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_FromRoom", "TabN_OST_Rooms_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_ToRoom", "TabN_OST_Rooms_INSTANCE", BuiltInParameter.ID_PARAM);

		// The key spans element, material and AsPaint. Element 500 with material 42 may therefore
		// have two rows, AsPaint 0 and AsPaint 1, but not two with the same AsPaint. Only the
		// material column links out, to Materials.
		RegisterCustom(new TableInfo("TabN_CST_MaterialQuantities", new MaterialQuantitiesList()))
			.WithColumn("ColN_CST_ElementId", DataType.INTEGER)
			.WithColumn("ColN_CST_MaterialId", DataType.INTEGER)
			.WithColumn("ColN_CST_AsPaint", DataType.INTEGER)
			.WithColumn("ColN_CST_Area", DataType.DOUBLE)
			.WithColumn("ColN_CST_Volume", DataType.DOUBLE)
			.WithPrimaryKey("ColN_CST_ElementId")
			.WithPrimaryKey("ColN_CST_MaterialId")
			.WithPrimaryKey("ColN_CST_AsPaint")
			.WithForeignKey("ColN_CST_MaterialId", "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		// Goes through Register, not RegisterCustom. It is keyed on ColN_CST_ElementId, so each
		// element has at most one level row, and the level column links to the Levels instance
		// table.
		Register(new TableInfo("TabN_CST_ElementLevel", new ElementLevelList()))
			.WithColumn("ColN_CST_ElementId", DataType.INTEGER)
			.WithDisplayColumn("ColN_CST_ElementName", DataType.TEXT)
			.WithColumn("ColN_CST_LevelId", DataType.INTEGER)
			.WithColumn("ColN_CST_LevelName", DataType.TEXT)
			.WithPrimaryKey("ColN_CST_ElementId")
			.WithForeignKey("ColN_CST_LevelId", "TabN_OST_Levels_INSTANCE", BuiltInParameter.ID_PARAM);

		// Keyed on ColN_CST_ElementId, with ColN_CST_PhaseCreatedId linked to the Phases instance
		// table. Like ElementLevel, it goes through Register.
		Register(new TableInfo("TabN_CST_ElementPhase", new ElementPhaseList()))
			.WithColumn("ColN_CST_ElementId", DataType.INTEGER)
			.WithColumn("ColN_CST_ElementName", DataType.TEXT)
			.WithColumn("ColN_CST_PhaseCreatedId", DataType.INTEGER)
			.WithColumn("ColN_CST_PhaseName", DataType.TEXT)
			.WithPrimaryKey("ColN_CST_ElementId")
			.WithForeignKey("ColN_CST_PhaseCreatedId", "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM);

		// Hand-written in the FromToSetup shape with door and wall column names. It is keyed on
		// ColN_CST_DoorId alone, so each door has one wall row at most.
		Register(new TableInfo("TabN_OST_Doors_OST_Walls", new DoorWallList()))
			.WithColumn("ColN_CST_DoorId", DataType.INTEGER)
			.WithColumn("ColN_CST_DoorName", DataType.TEXT)
			.WithColumn("ColN_CST_WallId", DataType.INTEGER)
			.WithColumn("ColN_CST_WallName", DataType.TEXT)
			.WithPrimaryKey("ColN_CST_DoorId")
			.WithForeignKey("ColN_CST_DoorId", "TabN_OST_Doors_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_WallId", "TabN_OST_Walls_INSTANCE", BuiltInParameter.ID_PARAM);

		// Default-only symbol table. The Fluids instance table further down links to it through
		// Symbol.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Fluids));

		// DesignOption only, no Phases. -1114300 is the display column, and -1114304 is the
		// table's only raw foreign key, to the service-type lookup.
		Register(new InstanceTableInfo(BuiltInCategory.OST_HVAC_Zones))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1114343), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114342), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114341), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114340), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114339), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114338), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114337), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114332), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114331), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114325), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114320), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114319), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114318), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114317), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114316), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114315), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114314), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114313), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114312), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114311), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114310), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114309), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114308), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114307), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114306), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114305), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114304), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1114303), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114302), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114301), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114344), DataType.DOUBLE)
			.WithDisplayColumn((BuiltInParameter)(-1114300), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1114304), "TabN_CST_ServiceTypeEnum", "ColN_CST_EnumIndex");

		// Default-only symbol tables for pipe connections and pipe schedules; pipe materials add
		// the -1140204 column shared with PipeCurves.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeConnections));

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeMaterials))
			.WithColumn((BuiltInParameter)(-1140204), DataType.DOUBLE);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeSchedules));

		// Fluids, PipeConnections, PipeMaterials and PipeSchedules instance tables all use the
		// minimal shape, each linked to its own symbol table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Fluids))
			.With(Symbol, "TabN_OST_Fluids_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeConnections))
			.With(Symbol, "TabN_OST_PipeConnections_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeMaterials))
			.With(Symbol, "TabN_OST_PipeMaterials_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeSchedules))
			.With(Symbol, "TabN_OST_PipeSchedules_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// From here to the duct linings, each category gets a default-only symbol table
		// immediately followed by its minimal instance table that links to it.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_WireInsulations));

		Register(new InstanceTableInfo(BuiltInCategory.OST_WireInsulations))
			.With(Symbol, "TabN_OST_WireInsulations_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_WireMaterials));

		Register(new InstanceTableInfo(BuiltInCategory.OST_WireMaterials))
			.With(Symbol, "TabN_OST_WireMaterials_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_WireTemperatureRatings));

		Register(new InstanceTableInfo(BuiltInCategory.OST_WireTemperatureRatings))
			.With(Symbol, "TabN_OST_WireTemperatureRatings_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Mass));

		// Adds three DOUBLE columns and integer -1002063 (no foreign key) to the minimal shape.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Mass))
			.With(Symbol, "TabN_OST_Mass_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012007), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012006), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012004), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002063), DataType.INTEGER)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DuctInsulations));

		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctInsulations))
			.With(Symbol, "TabN_OST_DuctInsulations_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DuctLinings));

		Register(new InstanceTableInfo(BuiltInCategory.OST_DuctLinings))
			.With(Symbol, "TabN_OST_DuctLinings_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// No helpers. Raw -1013201 gets the same DesignOptions link that MEPSpaces uses for that
		// parameter.
		Register(new InstanceTableInfo(BuiltInCategory.OST_HVAC_Load_Schedules))
			.WithColumn((BuiltInParameter)(-1013201), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1013201), "TabN_OST_DesignOptions_INSTANCE", BuiltInParameter.ID_PARAM);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_PipeInsulations));

		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeInsulations))
			.With(Symbol, "TabN_OST_PipeInsulations_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// These HVAC load type tables add only the design-option column and link.
		Register(new InstanceTableInfo(BuiltInCategory.OST_HVAC_Load_Building_Types))
			.With(DesignOption);

		Register(new InstanceTableInfo(BuiltInCategory.OST_HVAC_Load_Space_Types))
			.With(DesignOption);

		// Same three-column key scheme as RoomAssociations. ColN_CST_SpaceId links to the
		// MEPSpaces instance table.
		RegisterCustom(new TableInfo("TabN_CST_SpaceAssociations", new SpaceAssociationsList()))
			.WithColumn("ColN_CST_Id", DataType.INTEGER)
			.WithColumn("ColN_CST_PhaseId", DataType.INTEGER)
			.WithColumn("ColN_CST_DesignOptionId", DataType.INTEGER)
			.WithColumn("ColN_CST_SpaceId", DataType.INTEGER)
			.WithPrimaryKey("ColN_CST_Id")
			.WithPrimaryKey("ColN_CST_PhaseId")
			.WithPrimaryKey("ColN_CST_DesignOptionId")
			.WithForeignKey("ColN_CST_PhaseId", "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM)
			.WithForeignKey("ColN_CST_SpaceId", "TabN_OST_MEPSpaces_INSTANCE", BuiltInParameter.ID_PARAM);

		// Three symbol tables share OST_Rebar and differ only in the type argument. The Rebar
		// instance table references them as TabN_OST_Rebar_SYMBOL_RebarShape, _RebarHookType and
		// _RebarBarType. The type argument must therefore yield three distinct TableIds, or
		// Dictionary.Add throws on the second one.
		Register(new SymbolTableInfoWithDefaults<RebarShape>(BuiltInCategory.OST_Rebar))
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017022), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017009), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017007), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017045), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017044), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017043), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017042), DataType.DOUBLE);

		// The hook-type table. It is the target of two Rebar instance columns, -1017006 and
		// -1017008.
		Register(new SymbolTableInfoWithDefaults<RebarHookType>(BuiltInCategory.OST_Rebar))
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017017), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017004), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017003), DataType.DOUBLE);

		// The bar-type table. The Rebar instance table's Symbol helper links to this one.
		Register(new SymbolTableInfoWithDefaults<RebarBarType>(BuiltInCategory.OST_Rebar))
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017041), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017020), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017019), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017010), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017002), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017000), DataType.DOUBLE);

		// Symbol targets the bar-type symbol table. Raw links go to the shape table (-1017015), to
		// the hook-type table twice (-1017006, -1017008), and to the rebar style and layout
		// lookups. Rebar is the hosted side of the rebar relation tables below.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Rebar))
			.With(Symbol, "TabN_OST_Rebar_SYMBOL_RebarBarType")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1018502), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017010), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017032), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1017026), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017016), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017015), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017013), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017012), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017011), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017008), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017006), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1017005), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017000), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithForeignKey((BuiltInParameter)(-1017015), "TabN_OST_Rebar_SYMBOL_RebarShape", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1017006), "TabN_OST_Rebar_SYMBOL_RebarHookType", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1017008), "TabN_OST_Rebar_SYMBOL_RebarHookType", BuiltInParameter.ID_PARAM)
			.WithForeignKey((BuiltInParameter)(-1017026), "TabN_CST_RebarStyleEnum", "ColN_CST_EnumIndex")
			.WithForeignKey((BuiltInParameter)(-1017011), "TabN_CST_RebarLayoutEnum", "ColN_CST_EnumIndex");

		// Default-only symbol table for cable tray fittings; the instance table that follows links
		// to it.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CableTrayFitting));

		Register(new InstanceTableInfo(BuiltInCategory.OST_CableTrayFitting))
			.With(Symbol, "TabN_OST_CableTrayFitting_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140128), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// One DOUBLE type column, -1140119.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CableTray))
			.WithColumn((BuiltInParameter)(-1140119), DataType.DOUBLE);

		Register(new InstanceTableInfo(BuiltInCategory.OST_CableTray))
			.With(Symbol, "TabN_OST_CableTray_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140128), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140125), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140124), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140122), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140121), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_ConduitFitting));

		// The helpers run in a different order here (DesignOption before Phases). The same columns
		// and keys result; only the order of the calls differs.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ConduitFitting))
			.With(Symbol, "TabN_OST_ConduitFitting_SYMBOL")
			.With(DesignOption)
			.With(Phases)
			.WithColumn((BuiltInParameter)(-1140128), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// One INTEGER type column, -1140118, with no link.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Conduit))
			.WithColumn((BuiltInParameter)(-1140118), DataType.INTEGER);

		// Symbol is applied last, after DesignOption and Phases, unlike the usual Symbol-first
		// chains.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Conduit))
			.With(DesignOption)
			.With(Phases)
			.With(Symbol, "TabN_OST_Conduit_SYMBOL")
			.WithColumn((BuiltInParameter)(-1140128), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140127), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140126), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140125), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140124), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140123), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.CURVE_ELEM_LENGTH, DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1114240), DataType.TEXT);

		// These three electrical definition tables add only the design-option column and link.
		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalDemandFactorDefinitions))
			.With(DesignOption);
		Register(new InstanceTableInfo(BuiltInCategory.OST_ParamElemElectricalLoadClassification))
			.With(DesignOption);
		Register(new InstanceTableInfo(BuiltInCategory.OST_ElectricalLoadClassifications))
			.With(DesignOption);

		// Phases and DesignOption with no Symbol. The mass tables that follow share -1012030 and
		// -1012023 INTEGER and the text columns -1012019 through -1012016 and -1012013.
		Register(new InstanceTableInfo(BuiltInCategory.OST_MassFloor))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012098), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012020), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012015), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012014), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012012), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012011), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012010), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012009), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		// Panel schedule template tables add only the design-option column and link.
		Register(new InstanceTableInfo(BuiltInCategory.OST_BranchPanelScheduleTemplates))
			.With(DesignOption);
		Register(new InstanceTableInfo(BuiltInCategory.OST_DataPanelScheduleTemplates))
			.With(DesignOption);
		Register(new InstanceTableInfo(BuiltInCategory.OST_SwitchboardScheduleTemplates))
			.With(DesignOption);

		// A default-based symbol table with one DOUBLE column and a display column, -1013433.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_CoverType))
			.WithColumn((BuiltInParameter)(-1013434), DataType.DOUBLE)
			.WithDisplayColumn((BuiltInParameter)(-1013433), DataType.TEXT);

		// Relation tables built by the three-argument FromToSetup. Both ends link to ID_PARAM of
		// the named instance tables, and the key is ColN_CST_Id alone. A row with Id 3001 and
		// HostId 2002 therefore rules out another row with Id 3001 and a different host. These go
		// through Register, not RegisterCustom.
		Register(new TableInfo("TabN_OST_Rebar_OST_Floors", new RebarOnFloorList()))
			.With(FromToSetup, "TabN_OST_Rebar_INSTANCE", "TabN_OST_Floors_INSTANCE");
		// The explicit Action<TableInfo, string, string, string, string> picks the FromToSetup
		// overload with a from-column argument. The from side can then target the Opening table's
		// ColN_CST_Id instead of ID_PARAM.
		Register(new TableInfo("TabN_OST_Type_Opening_OST_Floors", new OpeningOnFloorList()))
			.With(new Action<TableInfo, string, string, string, string>(FromToSetup), "TabN_Type_Autodesk_Revit_Elements_Opening", "ColN_CST_Id", "TabN_OST_Floors_INSTANCE",
				BuiltInParameter.ID_PARAM);
		Register(new TableInfo("TabN_OST_Rebar_OST_StructuralColumns", new RebarOnColumnList()))
			.With(FromToSetup, "TabN_OST_Rebar_INSTANCE", "TabN_OST_StructuralColumns_INSTANCE");
		Register(new TableInfo("TabN_OST_Rebar_OST_StructuralFraming", new RebarOnFramingList()))
			.With(FromToSetup, "TabN_OST_Rebar_INSTANCE", "TabN_OST_StructuralFraming_INSTANCE");
		Register(new TableInfo("TabN_OST_Rebar_OST_Walls", new RebarOnWallList()))
			.With(FromToSetup, "TabN_OST_Rebar_INSTANCE", "TabN_OST_Walls_INSTANCE");
		Register(new TableInfo("TabN_OST_Rebar_OST_StructuralFoundation", new RebarOnFoundationList()))
			.With(FromToSetup, "TabN_OST_Rebar_INSTANCE", "TabN_OST_StructuralFoundation_INSTANCE");
		Register(new TableInfo("TabN_OST_CurtainWallPanels_OST_Roofs", new CurtainWallPanelOnRoofList()))
			.With(FromToSetup, "TabN_OST_CurtainWallPanels_INSTANCE", "TabN_OST_Roofs_INSTANCE");
		Register(new TableInfo("TabN_OST_GenericModel_OST_Roofs", new GenericModelOnRoofList()))
			.With(FromToSetup, "TabN_OST_GenericModel_INSTANCE", "TabN_OST_Roofs_INSTANCE");
		Register(new TableInfo("TabN_OST_LightingFixtures_OST_Ceilings", new LightingFixtureOnCeilingList()))
			.With(FromToSetup, "TabN_OST_LightingFixtures_INSTANCE", "TabN_OST_Ceilings_INSTANCE");
		Register(new TableInfo("TabN_OST_MechanicalEquipment_OST_Walls", new MechanicalEquipmentOnWallList()))
			.With(FromToSetup, "TabN_OST_MechanicalEquipment_INSTANCE", "TabN_OST_Walls_INSTANCE");
		Register(new TableInfo("TabN_OST_CurtainWallPanels_OST_Walls", new CurtainWallPanelOnWallList()))
			.With(FromToSetup, "TabN_OST_CurtainWallPanels_INSTANCE", "TabN_OST_Walls_INSTANCE");
		Register(new TableInfo("TabN_OST_LightingFixtures_OST_Walls", new LightingFixtureOnWallList()))
			.With(FromToSetup, "TabN_OST_LightingFixtures_INSTANCE", "TabN_OST_Walls_INSTANCE");
		Register(new TableInfo("TabN_OST_PlumbingFixtures_OST_Walls", new PlumbingFixtureOnWallList()))
			.With(FromToSetup, "TabN_OST_PlumbingFixtures_INSTANCE", "TabN_OST_Walls_INSTANCE");
		// Same overload choice as the opening-on-floor table, here with walls as the host side.
		Register(new TableInfo("TabN_OST_Type_Opening_OST_Walls", new OpeningOnWallList()))
			.With(new Action<TableInfo, string, string, string, string>(FromToSetup), "TabN_Type_Autodesk_Revit_Elements_Opening", "ColN_CST_Id", "TabN_OST_Walls_INSTANCE",
				BuiltInParameter.ID_PARAM);
		Register(new TableInfo("TabN_OST_GenericModel_OST_Walls", new GenericModelOnWallList()))
			.With(FromToSetup, "TabN_OST_GenericModel_INSTANCE", "TabN_OST_Walls_INSTANCE");
		Register(new TableInfo("TabN_OST_Casework_OST_Walls", new CaseworkOnWallList()))
			.With(FromToSetup, "TabN_OST_Casework_INSTANCE", "TabN_OST_Walls_INSTANCE");

		// A plain SymbolTableInfo with an explicit ID_PARAM column and primary key, unlike the
		// default-based symbol tables. No Symbol helper call in this method names this table.
		Register(new SymbolTableInfo(BuiltInCategory.OST_DuctSystem))
			.WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150411), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140332), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010105), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010104), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010103), DataType.TEXT)
			.WithPrimaryKey(BuiltInParameter.ID_PARAM);

		// Same pattern as the duct system symbol table: explicit ID_PARAM key and raw columns with
		// no foreign keys.
		Register(new SymbolTableInfo(BuiltInCategory.OST_PipingSystem))
			.WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140332), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010103), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140214), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140217), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140218), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140215), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150408), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150407), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150405), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150406), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140325), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150410), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1150409), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1010105), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1010104), DataType.TEXT)
			.WithPrimaryKey(BuiltInParameter.ID_PARAM);

		// The exterior-wall and roof mass tables add integer columns -1012045, -1012038 and
		// -1012031 to the shared mass set.
		Register(new InstanceTableInfo(BuiltInCategory.OST_MassExteriorWall))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012045), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012042), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012041), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012040), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012039), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012038), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012032), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012031), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_MassInteriorWall))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012033), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_MassOpening))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012037), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_MassSkylights))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012036), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_MassGlazing))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012035), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new InstanceTableInfo(BuiltInCategory.OST_MassRoof))
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1012045), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012044), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012043), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012038), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012034), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1012031), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012030), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012023), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1012019), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012018), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012017), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012016), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012013), DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_Assemblies));

		// Column -1150403 links to the Categories table's ColN_CST_Id, a named column, not
		// ID_PARAM.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Assemblies))
			.With(Symbol, "TabN_OST_Assemblies_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150403), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1150403), "TabN_CST_Categories", "ColN_CST_Id");

		// A plain symbol table: explicit ID_PARAM column and key, display column -1002001, and
		// mostly INTEGER raw columns with no links.
		Register(new SymbolTableInfo(BuiltInCategory.OST_Grids))
			.WithColumn(BuiltInParameter.ID_PARAM, DataType.INTEGER)
			.WithPrimaryKey(BuiltInParameter.ID_PARAM)
			.WithDisplayColumn((BuiltInParameter)(-1002001), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006700), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006704), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006707), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006706), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006705), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006711), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1006710), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006709), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1006708), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1008004), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1008005), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1008003), DataType.INTEGER);

		// Only Symbol, with no phase or design-option columns. -1008000 TEXT is shared with the
		// Levels instance table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Grids))
			.With(Symbol, "TabN_OST_Grids_SYMBOL")
			.WithColumn((BuiltInParameter)(-1008000), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012201), DataType.INTEGER);

		// No helpers. Eighteen columns, and only -1012102 is linked, to the Phases instance table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Views))
			.WithColumn((BuiltInParameter)(-1012109), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012106), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012103), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1011003), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1011002), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005333), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005230), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005207), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005206), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005168), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005166), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005163), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005161), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005152), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005150), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1005114), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005112), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1012102), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1012102), "TabN_OST_Phases_INSTANCE", BuiltInParameter.ID_PARAM);

		// 32 columns with no helpers, keys or display column.
		Register(new InstanceTableInfo(BuiltInCategory.OST_Sheets))
			.WithColumn((BuiltInParameter)(-1150460), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150459), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150458), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1150457), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150456), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150455), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150454), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150453), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150452), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150451), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1150450), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007419), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007418), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007417), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007416), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007415), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007414), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007412), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007409), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007408), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007407), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007406), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1007405), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007404), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007402), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1007401), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005207), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1006322), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005182), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005171), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005170), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1005107), DataType.INTEGER);

		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_DivisionProfile));

		// DesignOption only. -1140202 is linked to Materials here, the same parameter that stays
		// unlinked on the PipeCurves symbol table.
		Register(new InstanceTableInfo(BuiltInCategory.OST_PipeSegments))
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1140279), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140278), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1140204), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1140200), DataType.INTEGER)
			.WithColumn((BuiltInParameter)(-1140202), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1140202), "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		// This lookup is registered here, just before the fabric tables, instead of with the other
		// lookups at the top. It is still registered before the FabricReinforcement instance table
		// that links to it.
		RegisterCustom(new EnumeratorTableInfo("TabN_CST_FabricLocationEnum", new EnumeratorList(typeof(FabricLocation))));

		// Sixteen DOUBLE columns, one TEXT column and -1002107 linked to Materials.
		Register(new SymbolTableInfoWithDefaults(BuiltInCategory.OST_FabricReinforcement))
			.WithColumn((BuiltInParameter)(-1017624), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017623), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017622), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017621), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017620), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017619), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017617), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017616), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017615), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017613), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017612), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017610), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017608), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017607), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017604), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017603), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017602), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1002107), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1002107), "TabN_OST_Materials_INSTANCE", BuiltInParameter.ID_PARAM);

		// Adds five DOUBLE and two TEXT columns, plus -1017702 linked to the fabric-location
		// lookup registered just above.
		Register(new InstanceTableInfo(BuiltInCategory.OST_FabricReinforcement))
			.With(Symbol, "TabN_OST_FabricReinforcement_SYMBOL")
			.With(Phases)
			.With(DesignOption)
			.WithColumn((BuiltInParameter)(-1154617), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1154614), DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1017712), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017709), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017710), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017707), DataType.DOUBLE)
			.WithColumn((BuiltInParameter)(-1017706), DataType.DOUBLE)
			.WithColumn(BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, DataType.TEXT)
			.WithColumn(BuiltInParameter.ALL_MODEL_MARK, DataType.TEXT)
			.WithColumn((BuiltInParameter)(-1017702), DataType.INTEGER)
			.WithForeignKey((BuiltInParameter)(-1017702), "TabN_CST_FabricLocationEnum", "ColN_CST_EnumIndex");
	}
}
