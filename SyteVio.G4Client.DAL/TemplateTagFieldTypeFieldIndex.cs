namespace SyteVio.G4Client.DAL
{
	///<summary>
	/// Enum for the TemplateTagFieldType. Enum values are in the same order as the fields in the entity.
	///</summary>
	public enum TemplateTagFieldTypeFieldIndex
	{
		///<summary>ID</summary>
		ID,
		///<summary>TemplateTagId</summary>
		TemplateTagId,
		///<summary>FieldTypeId</summary>
		FieldTypeId,
		///<summary>CreatedByUserId</summary>
		CreatedByUserId,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>ModifiedByUserId</summary>
		ModifiedByUserId,
		///<summary>ModifiedDate</summary>
		ModifiedDate,
		///<summary>RowVersion</summary>
		RowVersion,
		/// <summary>
		/// Field count for TemplateTagFieldType: 8. Insert any new field before this member.
		/// </summary>
		AmountOfFields
	}
}
