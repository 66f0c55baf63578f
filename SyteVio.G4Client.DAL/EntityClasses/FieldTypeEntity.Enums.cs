namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class FieldTypeEntity
	{
		/// <summary>
		/// Field types (FieldType.ID) by the data they hold, as the server gives them to the fields
		/// it creates. An id that CustFieldType or FieldTypes also names is the same.
		/// </summary>
		public enum FieldDataTypeEnum
		{
			File = 1,
			Auto = 4,
			Guid = 6,
			DateTime = 15,
			Lookup = 19,
			Location = 21,
			AutoNumber = 25,
			Image = 47,
			RowVersion = 67,
		}

		/// <summary>
		/// Field types by their FieldType.Name; the server compares the names.
		/// </summary>
		public enum FieldTypeEnum
		{
			GUID = 6,
			MasterDetail = 18,
			LookUp = 19,
			Formula = 20,
			Location = 21,
			Attachment = 22,
			Binary = 30,
			Address = 34,
			Image = 47,
		}
	}
}
