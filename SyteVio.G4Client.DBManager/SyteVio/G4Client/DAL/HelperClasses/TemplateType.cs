namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Template.TypeCode. A package offers e-mail, wizard and print templates; a published
	/// HTML-table, list-box or photo template keeps only the values of its own object's fields.
	/// </summary>
	public enum TemplateType
	{
		Email = 1,
		Wizard = 2,
		Print = 3,
		HtmlTable = 4,
		ListBox = 5,
		Photo = 6
	}
}
