/*
 * Defines small serializable copies of template tag data and field list values.
 * LightTemplateValueTag takes a tag id and order from a TemplateValueTagEntity.
 * LightFieldListValue copies every IFieldListValue member from any implementation. ConvertToEntity
 * goes the other way and builds a FieldListValueEntity from any IFieldListValue.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// 定义轻量级的模板值标签类
    /// </summary>
    [Serializable]
    public class LightTemplateValueTag
    {
        public Guid TemplateTagId { set; get; }
        public int TagOrder { set; get; }
        public LightTemplateValueTag()
        {
        }

        /// <summary>
        /// Copies only the tag id and order; tempTag must not be null, or the first property read
        /// throws NullReferenceException.
        /// </summary>
        public LightTemplateValueTag(TemplateValueTagEntity tempTag)
        {
            TemplateTagId = tempTag.TemplateTagId;
            TagOrder = tempTag.TagOrder;
        }
    }//end of LightTemplateValueTag

    [Serializable]
    public class LightFieldListValue : IFieldListValue
    {
        public Guid ID { set; get; }

        public string ListValue { set; get; }

        public int ListOrder { set; get; }

        public int? IconNumber { set; get; }

        public bool IsSystem { set; get; }

        public bool _isChecked_ { set; get; }

        public LightFieldListValue()
        {
        }

        public LightFieldListValue(IFieldListValue flv)
        {
            ID = flv.ID;
            ListValue = flv.ListValue;
            ListOrder = flv.ListOrder;
            IconNumber = flv.IconNumber;
            IsSystem = flv.IsSystem;
            _isChecked_ = flv._isChecked_;
        }

        /// <summary>
        /// Builds the entity with its ID constructor, copies the other five values and passes it to
        /// SetEntityAsFetched before returning it; because it takes the interface, a
        /// LightFieldListValue can be turned back into an entity.
        /// </summary>
        public static FieldListValueEntity ConvertToEntity(IFieldListValue flv)
        {
            FieldListValueEntity tempFlv = new FieldListValueEntity(flv.ID);
            tempFlv.ListValue = flv.ListValue;
            tempFlv.ListOrder = flv.ListOrder;
            tempFlv.IconNumber = flv.IconNumber;
            tempFlv.IsSystem = flv.IsSystem;
            tempFlv._isChecked_ = flv._isChecked_;

            CommonEntityBase.SetEntityAsFetched(tempFlv);
            return tempFlv;
        }
    }//end of LightFieldListValue
}
