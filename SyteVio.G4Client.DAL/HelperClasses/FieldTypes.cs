namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Kinds of field (FieldType.ID) that the adapter treats specially. A kind that
	/// SyteVio.G4Client.G4Shared.CustFieldType also names keeps that value; the others take ids
	/// that no other kind uses.
	/// </summary>
	public enum FieldTypes
	{
		/// <summary>A multi lookup (CustFieldType.MultiReferenceFieldType).</summary>
		MultiLookup = 13,
		/// <summary>A lookup (CustFieldType.LookUp).</summary>
		Lookup = 19,
		/// <summary>Text without a length limit.</summary>
		LongText = 24,
		/// <summary>A number the adapter draws from the field's sequence on insert.</summary>
		AutoNumber = 25,
		/// <summary>A password kept as text; the audit masks it.</summary>
		Password = 26,
		/// <summary>A password hash; the audit leaves it out.</summary>
		PasswordHash = 28,
		/// <summary>A security question; the audit masks it.</summary>
		Question = 29,
		/// <summary>Binary data; the audit records its length.</summary>
		ByteArray = 30,
		File = 1,
		Calculated = 20,
		FileAttachment = 22,
		Owner = 39,
		Image = 47,
		RichText = 48,
		ObjectAttachment = 49,
		Encrypted = 50,
		/// <summary>A date (CustFieldType.Date).</summary>
		Date = 2,
		/// <summary>The names the platform code gives AutoNumber and Lookup.</summary>
		Automatic = AutoNumber,
		RecordLookUp = Lookup,
		/// <summary>Fields whose values come from a list of values.</summary>
		DropDown = 51,
		MultiSelection = 52,
		Radio = 53,
		/// <summary>Fields that views cannot show as columns.</summary>
		Grid = 54,
		LongHtml = 55,
		LongXml = 56,
	}
}
