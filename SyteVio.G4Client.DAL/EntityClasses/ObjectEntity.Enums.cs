namespace SyteVio.G4Client.DAL.EntityClasses
{
	public partial class ObjectEntity
	{
		/// <summary>
		/// Kinds of object (Object.ObjectType) that the server creates or treats apart: system
		/// objects and function objects have no table of their own to alter, and a multi-lookup
		/// object links the records of two objects.
		/// </summary>
		public enum ObjectTypeEnum
		{
			System = 1,
			Function = 2,
			MultiLookup = 3,
		}
	}
}
