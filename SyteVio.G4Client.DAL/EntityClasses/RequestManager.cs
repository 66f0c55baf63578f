/*
 * Holds serializable plain copies of profile, object and multi-lookup data. Each class has a
 * parameterless constructor and one that copies values from its source. LightObject2 also wraps
 * the object's sharing settings, and it converts the object's field list to light fields and back
 * onto an entity.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	[Serializable()]
	public class LightProfile : IProfile
	{
		public System.Guid ID { get; set; }
		public string Name { get; set; }
		public int ProfileTypeID { get; set; }
		public Nullable<System.Guid> OwnerLocationID { get; set; }
		public Nullable<System.Guid> OwnerRegionID { get; set; }

		public LightProfile() { }
		/// <summary>
		/// A null profile throws on the first property read.
		/// </summary>
		public LightProfile(ProfileEntity profile)
		{
			this.ID = profile.ID;
			this.Name = profile.Name;
			this.ProfileTypeID = profile.ProfileTypeID;
			this.OwnerLocationID = profile.OwnerLocationID;
			this.OwnerRegionID = profile.OwnerRegionID;
		}
	}

	[Serializable]
	public sealed class LightObject2 : LightObject
	{
		public LightObject2() { }
		/// <summary>
		/// base(obj) runs first, then the flags below are copied; MyObjectSharing stays unset when
		/// the object has no sharing record.
		/// </summary>
		public LightObject2(ObjectEntity obj) : base(obj)
		{
			this.AllowOnlyOneRecord = obj.AllowOnlyOneRecord;
			this.IsPage = obj.IsPage;
			this.EnableCloning = obj.EnableCloning;
			this.EnableTemplating = obj.EnableTemplating;
			this.EnableSocialSharing = obj.EnableSocialSharing;
			this.Description = obj.Description;
			if(obj.ObjectSharing != null)
			{
				this.MyObjectSharing = new LightObjectSharing(obj.ObjectSharing);
			}
		}

		public override bool AllowOnlyOneRecord { get; set; }
		public override bool IsPage { get; set; }
		public override bool EnableCloning { get; set; }
		public override bool EnableTemplating { get; set; }
		public override bool EnableSocialSharing { get; set; }
		public override string Description { get; set; }

		/// <summary>
		/// Replaces MyFields with a new list holding one LightField2 per entity field, in the
		/// entity's order; an object with no fields gives an empty list.
		/// </summary>
		public override void ConvertToLightFields(ObjectEntity obj)
		{
			List<IFieldEntity> fields = new List<IFieldEntity>();
			foreach(FieldEntity field in obj.Field)
				fields.Add(new LightField2(field));
			this.MyFields = fields;
		}

		/// <summary>
		/// Appends to obj.Field without clearing it first; a null MyFields throws.
		/// </summary>
		public override void ConvertFieldsToEntity(ObjectEntity obj)
		{
			foreach(IFieldEntity field in this.MyFields)
				obj.Field.Add(LightField.ConvertToEntity(field));
		}
	}

	[Serializable]
	public class LightMultiLookup : IMultiLookup
	{
		public System.Guid ID { get; set; }
		public System.Guid BaseObjectID { get; set; }
		public System.Guid LookupObjectID { get; set; }
		public System.Guid JoinObjectID { get; set; }
		public System.Guid JoinBaseFieldID { get; set; }
		public System.Guid JoinLookupFieldID { get; set; }

		public LightMultiLookup() { }
		/// <summary>
		/// Takes any IMultiLookup, so it can copy from another LightMultiLookup as well as from an
		/// entity.
		/// </summary>
		public LightMultiLookup(IMultiLookup multiLookup)
		{
			this.ID = multiLookup.ID;
			this.BaseObjectID = multiLookup.BaseObjectID;
			this.LookupObjectID = multiLookup.LookupObjectID;
			this.JoinObjectID = multiLookup.JoinObjectID;
			this.JoinBaseFieldID = multiLookup.JoinBaseFieldID;
			this.JoinLookupFieldID = multiLookup.JoinLookupFieldID;
		}
	}
}
