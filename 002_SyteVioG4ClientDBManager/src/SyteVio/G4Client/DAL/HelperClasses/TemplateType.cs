namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Template.TypeCode: e-mail, wizard and print templates are whole templates; HTML-table,
	/// list-box and photo templates are parts that name the fields they show.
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
