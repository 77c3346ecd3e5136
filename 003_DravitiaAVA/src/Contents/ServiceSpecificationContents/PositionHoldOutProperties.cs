/*
 * Holds the hold-out settings of a position: a hold-out type, a duration with its unit, and the
 * Guids of the base positions it refers to. Each value is stored through SetProperty of the
 * IdElement base. Copy builds a new instance, and one flag decides both its identity and whether
 * it keeps the base references.
 */
using Dravitia.AVA.Abstracts;
using System;
using System.Collections.ObjectModel;

namespace Dravitia.AVA.Contents.ServiceSpecificationContents
{
    public class PositionHoldOutProperties : IdElement
    {
        private HoldOutType _holdOutType;
        public HoldOutType HoldOutType
        {
            get
            {
                return _holdOutType;
            }
            set
            {
                SetProperty(ref _holdOutType, value);
            }
        }

        private decimal _holdOutDuration;
        public decimal HoldOutDuration
        {
            get
            {
                return _holdOutDuration;
            }
            set
            {
                SetProperty(ref _holdOutDuration, value);
            }
        }

        private HoldOutDurationUnit _holdOutDurationUnit;
        public HoldOutDurationUnit HoldOutDurationUnit
        {
            get
            {
                return _holdOutDurationUnit;
            }
            set
            {
                SetProperty(ref _holdOutDurationUnit, value);
            }
        }

        /// <summary>
        /// Created on first read through the private setter, so the getter never returns null and a
        /// new instance starts with an empty list.
        /// </summary>
        private ObservableCollection<Guid> _basePositionReferences;
        public ObservableCollection<Guid> BasePositionReferences
        {
            get
            {
                return _basePositionReferences ?? (BasePositionReferences = new ObservableCollection<Guid>());
            }
            private set
            {
                SetProperty(ref _basePositionReferences, value);
            }
        }

        /// <summary>
        /// With keepId true, the copy keeps the Id and gets its own collection holding the same
        /// Guids, so adding to one list does not change the other. With keepId false, it gets a
        /// fresh Guid and no base references at all.
        /// </summary>
        public PositionHoldOutProperties Copy(bool keepId)
        {
            return new PositionHoldOutProperties
            {
                Id = keepId ? Id : Guid.NewGuid(),
                HoldOutType = HoldOutType,
                HoldOutDuration = HoldOutDuration,
                HoldOutDurationUnit = HoldOutDurationUnit,
                BasePositionReferences = keepId ? new ObservableCollection<Guid>(BasePositionReferences) : new ObservableCollection<Guid>()
            };
        }
    }
}
