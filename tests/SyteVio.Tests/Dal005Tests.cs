/*
 * Tests behaviour of the client DAL's entities that needs no database. The tests cover turning a
 * light list value into an entity, deep and shallow cloning through DataClone, cloning a
 * collection, and how a field comparison becomes SQL text. xUnit builds a new instance for each
 * test, so the instance constructor sets SerializationHelper.Optimization to Fast before every
 * one.
 */
using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>Part 005: the client DAL's own rules, without a database.</summary>
    public class Dal005Tests
    {
        static Dal005Tests()
        {
        }

        public Dal005Tests()
        {
            // As every program's start sets it.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
        }

        /// <summary>
        /// ConvertToEntity returns an entity in the fetched state: not new, not dirty, and no field
        /// changed. So a later write marks just that one field as changed, as the second half of
        /// the test checks.
        /// </summary>
        [Fact]
        public void LightValueComesBackAsAFetchedEntityThatTracksLaterChanges()
        {
            var light = new LightFieldListValue { ID = Guid.NewGuid(), ListValue = "Gold", ListOrder = 3, IsSystem = true };

            FieldListValueEntity entity = LightFieldListValue.ConvertToEntity(light);

            Assert.False(entity.IsNew);
            Assert.False(entity.IsDirty);
            Assert.False(entity.Fields[(int)FieldListValueFieldIndex.ListValue].IsChanged);
            Assert.Equal("Gold", entity.ListValue);

            // The value is written through the string indexer by field name and read back through
            // the int indexer by FieldListValueFieldIndex.
            entity["ListValue"] = "Silver";

            Assert.True(entity.IsDirty);
            Assert.True(entity.Fields[(int)FieldListValueFieldIndex.ListValue].IsChanged);
            Assert.False(entity.Fields[(int)FieldListValueFieldIndex.ListOrder].IsChanged);
            Assert.Equal("Silver", entity[(int)FieldListValueFieldIndex.ListValue]);
        }

        /// <summary>
        /// A deep clone keeps the ID and the values, but it is new and its fields count as changed.
        /// IsOfflineSyncData is carried over while IsSyncData stays false, and the related category
        /// is cloned and re-pointed at the clone.
        /// </summary>
        [Fact]
        public void CloneKeepsValuesStateSyncFlagAndRelatedRows()
        {
            var contact = new ContactEntity(Guid.NewGuid()) { LastName = "Ng", FirstName = "Ann" };
            contact.IsOfflineSyncData = true;
            var category = new ContactCategoryEntity(Guid.NewGuid());
            contact.ContactCategory.Add(category);

            var clone = (ContactEntity)DataClone.CloneEntity(contact);

            Assert.NotSame(contact, clone);
            Assert.Equal(contact.ID, clone.ID);
            Assert.Equal("Ann", clone.FirstName);
            Assert.True(clone.IsNew);
            Assert.True(clone.Fields[(int)ContactFieldIndex.LastName].IsChanged);
            Assert.True(clone.IsOfflineSyncData);
            Assert.False(clone.IsSyncData);
            var clonedCategory = Assert.Single(clone.ContactCategory);
            Assert.Equal(category.ID, clonedCategory.ID);
            // The cloned category refers to the cloned contact, not the original, and its
            // ContactID follows that clone.
            Assert.Same(clone, clonedCategory.Contact);
            Assert.Equal(clone.ID, clonedCategory.ContactID);
        }

        /// <summary>
        /// The clone holds its own entities, so changing the original collection afterwards leaves
        /// the clone at two items.
        /// </summary>
        [Fact]
        public void CollectionCloneIsIndependentOfTheOriginal()
        {
            var users = new EntityCollection<UserMemberEntity>(new SyteVio.G4Client.DAL.FactoryClasses.UserMemberEntityFactory());
            users.Add(new UserMemberEntity(Guid.NewGuid()));
            users.Add(new UserMemberEntity(Guid.NewGuid()));

            var clone = (EntityCollection<UserMemberEntity>)DataClone.CloneEntityCollection(users);
            users.RemoveAt(0);

            Assert.Equal(2, clone.Count);
            // After RemoveAt(0), users[0] is the second user added, so it pairs with clone[1] by
            // ID while being a different object.
            Assert.Equal(users[0].ID, clone[1].ID);
            Assert.NotSame(users[0], clone[1]);
        }

        [Fact]
        public void ShallowCloneMarksSetFieldsChangedAndDropsTheRowVersion()
        {
            var menu = new MenuEntity(Guid.NewGuid()) { DisplayName = "Home" };
            // SetEntityAsFetched clears the new and changed state, so any changed flag on the
            // clone comes from the clone itself.
            CommonEntityBase.SetEntityAsFetched(menu);
            // The RowVersion value is written straight into the field; the shallow clone must
            // still come out with a null RowVersion.
            menu.Fields[(int)MenuFieldIndex.RowVersion].ForcedCurrentValueWrite(new byte[] { 1, 2 });

            var clone = (MenuEntity)DataClone.CloneEntityShallow(menu);

            Assert.Equal("Home", clone.DisplayName);
            Assert.True(clone.Fields[(int)MenuFieldIndex.DisplayName].IsChanged);
            Assert.True(clone.Fields[(int)MenuFieldIndex.ID].IsChanged);
            Assert.Null(clone.RowVersion);
            // The original's DisplayName stays unchanged after cloning.
            Assert.False(menu.Fields[(int)MenuFieldIndex.DisplayName].IsChanged);
        }

        /// <summary>
        /// The compared string goes into a parameter rather than into the SQL text, and the
        /// predicate holds a field object that is not the one ContactFields.LastName returned.
        /// </summary>
        [Fact]
        public void FieldComparisonBecomesAParameterisedPredicate()
        {
            var predicate = (FieldCompareValuePredicate)(ContactFields.LastName == "O'Neil");
            // ToQueryText needs a database-specific creator to render the field name and the
            // parameter.
            predicate.DatabaseSpecificCreator = new SD.LLBLGen.Pro.DQE.SqlServer.SqlServerSpecificCreator();
            // The parameter is named from this counter, passed by ref, which is why the expected
            // text holds @p1.
            int marker = 1;

            string text = predicate.ToQueryText(ref marker);

            Assert.Contains("[LastName] = @p1", text);
            Assert.DoesNotContain("Neil", text);
            var parameter = Assert.Single(predicate.Parameters.Cast<System.Data.IDataParameter>());
            Assert.Equal("O'Neil", parameter.Value);
            var field = (IEntityField2)predicate.FieldCore;
            Assert.Equal("ContactEntity", field.ContainingObjectName);
            Assert.Equal((int)ContactFieldIndex.LastName, field.FieldIndex);
            // The field the predicate works on is a different object from the one
            // ContactFields.LastName returns.
            Assert.NotSame(field, ContactFields.LastName);
        }
    }
}
