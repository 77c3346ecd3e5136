/*
 * Edits one sound source at a time: the selected entity's SoundPressures string is parsed into an
 * octave and shown in a MultiOctaveTable, and on save the table's first octave is written back
 * into that string. Property changes on the selected entity are watched: a new SoundPressures
 * string reloads the table, while changes to fan type, volume flow, rotation frequency or pressure
 * increase rerun the VDI fan calculation when AutoRecalcVdi is on. That calculation copies the
 * entity's fan inputs into a VdiFanCalculationViewModel, rounds the returned octave to one decimal
 * and writes it into the table. After a save, a DataChangedMessage for the entity is sent through
 * the default messenger.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Mvvm;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Common.Contracts;
using Dorvolia.Logic.DataManager.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Logic.Dimensioning.Contracts.Sound;
using Dorvolia.Logic.Dimensioning.Converter;
using Dorvolia.Wpf.Dimensioning.Converter;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.Filtering;
using Dorvolia.Wpf.WiSel.Base.Messages;
using Dorvolia.Wpf.WiSel.Base.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts.DataClasses;

namespace Dorvolia.Wpf.Dimensioning.Modules.SoundSources.ViewModels
{
    using Glossary;
    using Dorvolia.Wpf.WiSel.Contracts;

    public class SoundSourcesDetailViewModel : BaseDetailEntityViewModel<SoundSource>
    {
        public IUniversalUnitConverter UniversalUnitConverter { get; }

        /// <summary>
        /// Used only by BeforeSave to turn the table octave into the entity's string; loading in
        /// SetSoundSource goes through a different converter type, so both must agree on the string
        /// format.
        /// </summary>
        private readonly
            Dorvolia.Wpf.Dimensioning.Converter.OctavePressureLevelStringConverter
            converter = new Dorvolia.Wpf.Dimensioning.Converter.OctavePressureLevelStringConverter();

        public UnitDataFormatProvider UnitDataFormatProvider { get; } = UnitDataFormatProvider.Singleton;

        /// <summary>
        /// The table's IsReadOnly is taken from ReadOnly once here and afterwards kept in step by
        /// OnReadOnlyChanged.
        /// </summary>
        public SoundSourcesDetailViewModel(IDimensioningDataManager entityManager,
            MultiOctaveTable multiOctaveTable,
            IDefaultCommandInitializer<SoundSource> commandInitializer,
            VdiFanCalculationViewModel vdiFanCalculationViewModel,
            IUniversalUnitConverter universalUnitConverter)
        {
            this.vdiFanCalculationViewModel = vdiFanCalculationViewModel;
            this.UniversalUnitConverter    = universalUnitConverter;
            DataManager                    = entityManager;
            commandInitializer.Initialize(this);
            MultiOctaveTable               = multiOctaveTable;
            MultiOctaveTable.ShowValuesLessThan20 = true;
            MultiOctaveTable.IsReadOnly           = ReadOnly;
            MultiOctaveTable.ColumnAutoWidth      = true;
        }

        /// <summary>
        /// Clears the table, drops the calculation view model and detaches the handler, so the last
        /// selected entity no longer calls into this view model.
        /// </summary>
        public override void OnClosing(CancelEventArgs cancelEventArgs)
        {
            base.OnClosing(cancelEventArgs);
            MultiOctaveTable.Clear();
            vdiFanCalculationViewModel = null;
            if (SelectedItem != null)
                SelectedItem.PropertyChanged -= SelectedItemOnPropertyChanged;
        }

        public MultiOctaveTable MultiOctaveTable { get; set; }

        /// <summary>
        /// The handler moves from the old item to the new one, so only the current selection feeds
        /// SelectedItemOnPropertyChanged.
        /// </summary>
        protected override void OnSelectedItemChanged(SoundSource oldValue)
        {
            if (oldValue != null)
                oldValue.PropertyChanged -= SelectedItemOnPropertyChanged;
            if (SelectedItem != null)
            {
                SelectedItem.PropertyChanged += SelectedItemOnPropertyChanged;
                SetSoundSource(SelectedItem);
                // Fan fields show only when the entity has a fan type; switching from true to
                // false runs CheckResetFanInfos through the setter.
                ShowFanProperties = SelectedItem.FanType != FanType.None;
                // Automatic recalculation is switched off on every selection, so changing items
                // never starts a calculation until the user turns it on again.
                AutoRecalcVdi     = false;
            }
            base.OnSelectedItemChanged(oldValue);
        }

        /// <summary>
        /// The dialog defaults to No, so only an explicit Yes allows the delete.
        /// </summary>
        public override bool AskDeleteOk(SoundSource entity)
        {
            return MessageBoxService.Show(
                       string.Format(Dimensioning.SoundSources_AskDeleteOk, entity.Name),
                       Dimensioning.AskDeleteOk_Title,
                       MessageButton.YesNo, MessageIcon.Question,
                       MessageResult.No) == MessageResult.Yes;
        }

        /// <summary>
        /// The table is cleared first so a null or different entity never shows old values; a null
        /// or empty string still adds one default Octave, which keeps the first row that BeforeSave
        /// and CopyVdiResult read through First().
        /// </summary>
        private void SetSoundSource(SoundSource soundSource)
        {
            MultiOctaveTable.Clear();
            if (soundSource is null) return;

            Octave octave = string.IsNullOrEmpty(soundSource.SoundPressures)
                                ? new Octave()
                                : new Logic.Dimensioning.Converter.OctaveStringConverter().ConvertBack(soundSource.SoundPressures);

            MultiOctaveTable.AddOctave(octave,
                                       Dimensioning.SoundPower_Footer,
                                       Dimensioning.SoundPowerLevel);
        }

        /// <summary>
        /// The sender is reloaded rather than SelectedItem, which is the same object while the
        /// subscription set in OnSelectedItemChanged is the only one.
        /// </summary>
        private void SelectedItemOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SoundSource.SoundPressures):
                    SetSoundSource(sender as SoundSource);
                    break;
                case nameof(FanType):
                case nameof(SoundSource.VolumeFlow):
                case nameof(SoundSource.RotationFrequency):
                case nameof(SoundSource.TotalPressureIncrease):
                    RecalculateVdiAcoustic();
                    break;
            }
        }

        #region VDI 2081 calculation

        private VdiFanCalculationViewModel vdiFanCalculationViewModel;
        private bool autoRecalcVdi;

        /// <summary>
        /// Turning the flag on recalculates at once; turning it off recalculates nothing, because
        /// RecalculateVdiAcoustic returns early.
        /// </summary>
        public bool AutoRecalcVdi
        {
            get => autoRecalcVdi;
            set
            {
                if (value == autoRecalcVdi)
                    return;
                autoRecalcVdi = value;
                OnPropertyChanged(nameof(AutoRecalcVdi));
                RecalculateVdiAcoustic();
            }
        }

        /// <summary>
        /// The steps run in a fixed order: copy the entity's inputs, run the calculation, then
        /// write the octave and the inputs back.
        /// </summary>
        private void RecalculateVdiAcoustic()
        {
            if (!AutoRecalcVdi) return;
            CopyVdiCalculationValues();
            Octave octave = vdiFanCalculationViewModel.Calculate();
            CopyVdiResult(octave);
        }

        private bool showFanProperties;

        public bool ShowFanProperties
        {
            get => showFanProperties;
            set
            {
                if (value == showFanProperties)
                    return;
                showFanProperties = value;
                OnPropertyChanged(nameof(ShowFanProperties));
                CheckResetFanInfos();
            }
        }

        /// <summary>
        /// Only when fan properties are hidden and the view is not in Read mode does this reset the
        /// fan type to None and clear the three fan inputs on the entity.
        /// </summary>
        private void CheckResetFanInfos()
        {
            if (ShowFanProperties) return;
            if (ViewMode == ViewModes.Read) return;

            SelectedItem.FanType = FanType.None;
            SelectedItem.VolumeFlow       = null;
            SelectedItem.RotationFrequency = null;
            SelectedItem.TotalPressureIncrease = null;
        }

        /// <summary>
        /// Null inputs on the entity become 0 for the calculation, for example a VolumeFlow of null
        /// is passed as 0.
        /// </summary>
        private void CopyVdiCalculationValues()
        {
            vdiFanCalculationViewModel.FanType = SelectedItem.FanType;
            vdiFanCalculationViewModel.RotationFrequency = SelectedItem.RotationFrequency ?? 0;
            vdiFanCalculationViewModel.PressureIncrease = SelectedItem.TotalPressureIncrease ?? 0;
            vdiFanCalculationViewModel.VolumeFlow = SelectedItem.VolumeFlow ?? 0;
        }

        /// <summary>
        /// A null octave leaves the table and the entity untouched; otherwise each band is rounded
        /// away from zero at the midpoint, so 80.25 becomes 80.3, and the calculation inputs are
        /// written back to the entity.
        /// </summary>
        private void CopyVdiResult(Octave octave)
        {
            if (octave == null) return;
            MultiOctaveTable.OctaveInfos.First().Octave.CopyFrom(
                octave.Select(fv => Math.Round(fv, 1, MidpointRounding.AwayFromZero)).ToArray());
            SelectedItem.FanType = vdiFanCalculationViewModel.FanType;
            SelectedItem.RotationFrequency = vdiFanCalculationViewModel.RotationFrequency;
            SelectedItem.TotalPressureIncrease = vdiFanCalculationViewModel.PressureIncrease;
            SelectedItem.VolumeFlow = vdiFanCalculationViewModel.VolumeFlow;
        }

        #endregion
        

        /// <summary>
        /// The message is sent whether or not exc is set, and it carries the saved entity cast to
        /// SoundSource, while the base result is returned unchanged.
        /// </summary>
        public override bool OnDataSaved(Exception exc, object entity)
        {
            bool result = base.OnDataSaved(exc, entity);
            DataChangedMessage<SoundSource> message =
                new DataChangedMessage<SoundSource>(this, (SoundSource)entity);
            DefaultMessenger.Send(message);
            return result;
        }

        /// <summary>
        /// Returns without action while no table has been assigned.
        /// </summary>
        protected override void OnReadOnlyChanged()
        {
            base.OnReadOnlyChanged();
            if (MultiOctaveTable == null) return;
            MultiOctaveTable.IsReadOnly = ReadOnly;
        }
        
        /// <summary>
        /// Raised at the end of BeforeSave, after SoundPressures has been updated, so handlers see
        /// the new string.
        /// </summary>
        public event EventHandler BeforeSaved;
        
        protected virtual void OnBeforeSaved()
        {
            BeforeSaved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The first table row's octave, the one filled by SetSoundSource or CopyVdiResult, is
        /// converted into the entity's SoundPressures before subscribers are told.
        /// </summary>
        public override void BeforeSave()
        {
            base.BeforeSave();
            Octave octave = MultiOctaveTable.OctaveInfos.First().Octave;
            SelectedItem.SoundPressures = (String) converter.ConvertToProvider(octave);
            OnBeforeSaved();
        }

        /// <summary>
        /// A null, empty or whitespace-only name cancels the save with a status message; no other
        /// field is checked here.
        /// </summary>
        public override bool IsCheckInputOk()
        {
            if (string.IsNullOrWhiteSpace(SelectedItem.Name))
            {
                ShowStatusMessage(Dimensioning.SoundSources_Validation_Name, Dimensioning.SaveEntityCommand_ExecutionCanceled);
                return false;
            }
            return true;
        }
        
    }
}
