/*
 * Carries four Guids that link a service field and object to a custom field and object.
 */
using System;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	public class FieldMapData
	{
		public Guid ServiceFieldId { get; set; }
		public Guid CustomFieldId { get; set; }
		public Guid ServiceObjectId { get; set; }
		public Guid CustomObjectId { get; set; }
	}
} 
