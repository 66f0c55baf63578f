using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Class to hold the dependent field values for a specific field.
	/// </summary>
	[Serializable]
	public class LightFieldDependencyValues
	{
		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		/// <value>
		/// The ID.
		/// </value>
		public Guid ID { get; set; }

		/// <summary>
		/// Gets or sets the control field list value ID.
		/// </summary>
		/// <value>
		/// The control field list value ID.
		/// </value>
		public Guid ControlFieldListValueID { get; set; }

		/// <summary>
		/// Gets or sets the dependent field list values.
		/// </summary>
		/// <value>
		/// The dependent field list values.
		/// </value>
		public string[] DependentFieldListValues { get; set; }
	}
}
