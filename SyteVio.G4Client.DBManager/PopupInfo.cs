/*
 * Base class for the attendance popup, holding the state its per-object subclasses share: the
 * permission helper, the zero-session style list, the event field mapping, the object ID and the
 * minute window around an event's start. Virtual hooks default to false, null, empty or no action
 * and are overridden per type, while IsAttended, IsBooked and IsValidTime are shared logic.
 * IsValidTime reads ObjectId, EventFieldMappingInfo, MinBefore and MinAfter, so SetObjectId and
 * GetEventsInRange, which set them in the shown subclasses, must run before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager
{
    public class PopupInfo
    {
        #region Members
        private PermissionBL    _currentPermissionsBL = null;
        private List<string>    _zeroSessionStyles = null;

        private Dictionary<ServiceFieldKey, FieldEntity> _eventfieldMappingInfo = null;
       
        /// <summary>
        /// Equals Guid.Empty until SetObjectId looks the object up by name.
        /// </summary>
        private Guid _objectId = new Guid();

        /// <summary>
        /// Minutes before and after an event's start that still count as valid; set by subclasses
        /// and zero until then.
        /// </summary>
        private int _minBefore;
        private int _minAfter;
        #endregion

        #region Property
        protected Guid ObjectId
        {
            get { return _objectId; }
        }

        protected Dictionary<ServiceFieldKey, FieldEntity> EventFieldMappingInfo
        {
            get { return _eventfieldMappingInfo; }
            set { _eventfieldMappingInfo = value; }
        }

        protected int MinBefore
        {
            get { return _minBefore; }
            set { _minBefore = value; }
        }

        protected int MinAfter
        {
            get { return _minAfter; }
            set { _minAfter = value; }
        }

        public PermissionBL CurrentPermissionsBL
        {
            get { return _currentPermissionsBL; }
            set { _currentPermissionsBL = value; }
        }

        public List<string> ZeroSessionStyles
        {
            get { return _zeroSessionStyles; }
            set { _zeroSessionStyles = value; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// True only with View permission on both Contact and the named object at the session's
        /// primary location; CurrentPermissionsBL must be assigned first.
        /// </summary>
        protected bool GetObjectPermissions(string objectName)
        {
            bool hasPermission_Contact = CurrentPermissionsBL.CheckPermission("Contact", PermissionBits.View, SessionInfo.Current.PrimaryLocationId);
            bool hasPermission_Object = CurrentPermissionsBL.CheckPermission(objectName, PermissionBits.View, SessionInfo.Current.PrimaryLocationId);

            if (hasPermission_Contact && hasPermission_Object)
            {
                return true;
            }

            return false;
        }

        protected void SetObjectId(DBService dbService, string objectName)
        {
            ObjectEntity objectEntitiy = dbService.GetObjectEntityByName(objectName);
            _objectId = objectEntitiy.ID;
        }
        #endregion

        #region PopupInfo
        public PopupInfo()
        {}

        /// <summary>
        /// Matches when an attendance's Event value equals the current entity's first field;
        /// attendances with a null Event are skipped.
        /// </summary>
        public virtual bool IsAttended(EntityCollection<CommonEntityBase> attended, IEntity2 current)
        {
            CommonEntityBase matchedAttended = attended.FirstOrDefault(i => i.Fields["Event"].CurrentValue != null && (Guid)i.Fields["Event"].CurrentValue == (Guid)current.Fields[0].CurrentValue);

            return matchedAttended != null;
        }

        /// <summary>
        /// Returns the first field of the first matching booking, or Guid.Empty when none matches.
        /// </summary>
        public virtual Guid IsBooked(EntityCollection<CommonEntityBase> booked, IEntity2 current)
        {
            CommonEntityBase matchedBooked = booked.FirstOrDefault(i => i.Fields["Event"].CurrentValue != null &&(Guid)i.Fields["Event"].CurrentValue == (Guid)current.Fields[0].CurrentValue);
            
            if (matchedBooked != null)
            {
                return (Guid)matchedBooked.Fields[0].CurrentValue;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Denies by default; subclasses pass their object name to the protected overload.
        /// </summary>
        public virtual bool GetObjectPermissions()
        {
            return false;
        }

        public virtual void FindZeroRemainingSessions(Guid recordId, DBService dbservice)
        {}

        public virtual void SetAttendanceStatusValues()
        {}

        public virtual List<EntityCollection<CommonEntityBase>> FindAttendances(Guid recordId, Guid objectId)
        { return null; }

        public virtual EntityCollection<CommonEntityBase> GetEventsInRange(DBService service, EntityCollection<CommonEntityBase> students)
        { return null; }

        public virtual void SetObjectId(DBService dbService)
        {}

        /// <summary>
        /// Finds which field holds the start time for ObjectId through the mapping, reads it as a
        /// DateTime and tests now against the MinBefore and MinAfter window.
        /// </summary>
        public virtual bool IsValidTime(IEntity2 current)
        {
            string timeField = AttendMeMA.GetObjectStartTimeFieldName(ObjectId, EventFieldMappingInfo);
            bool isValid = AttendMeMA.IsNowValid((DateTime)current.Fields[timeField].CurrentValue, current, ObjectId, EventFieldMappingInfo, true, MinBefore, MinAfter);

            return isValid;
        }

        public virtual string  GetEventName(IEntity2 current)
        {
            return string.Empty;
        }

        public virtual void SetMessageResultValues(ref AttendMeMaResult messageResult, Guid recId, Guid objId)
        {
        }
        #endregion
    }
}
