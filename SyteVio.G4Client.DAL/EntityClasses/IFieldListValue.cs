using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// interface declaration for the FieldListValue
	/// </summary>
	public interface IFieldListValue
	{
		/// <summary>Get or Set ID</summary>
        System.Guid ID { get; set; }
        /// <summary>Get or Set ListValue</summary>
        string ListValue { get; set; }
        /// <summary>Get or Set ListOrder</summary>
        int ListOrder { get; set; }
        /// <summary>Get or Set IconNumber</summary>
        System.Nullable<int> IconNumber { get; set; }
        /// <summary>Get or Set IsSystem</summary>
        bool IsSystem { get; set; }

		/// <summary>
		/// Gets or sets a submission variable for keeping track whether the current row was checked by the user. This is
		/// used to ease the handling of multi-select listboxes. Only valid during submission of Field edit page.
		/// Does not relate with a database field.
		/// </summary>
		bool _isChecked_ { get; set; }
	}
}
