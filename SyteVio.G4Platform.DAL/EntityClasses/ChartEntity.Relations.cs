using System.Xml.Serialization;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Partial Entity class which represents the entity 'Chart'. <br/><br/>
	/// </summary>
	public partial class ChartEntity
	{
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
			/// <summary>Member name DashboardChart</summary>
			public static readonly string DashboardChart = "DashboardChart";
			/// <summary>Member name SectionChart</summary>
			public static readonly string SectionChart = "SectionChart";
		}
	}
}
