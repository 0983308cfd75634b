namespace Quest.Schema.MSSQL.Interfaces.TreeView.Localization {
	/// <summary>
	/// The tree levels shown under a name of their own rather than the object's name.
	/// </summary>
	public enum CustomNamesMSSQL {
		DLLFile,
		FullTextIndex,
		HeapIndex,
		PartitionFunction_Parameter,
		ReturnValue,
		SystemNamed
	}
}
