/*
 * Extends the environment values with the inputs of an air flow controller: inflow velocity,
 * several volume flow points, pressure drop and control limits, air density, altitude and silencer
 * data. Each setter compares against the stored value and raises the inherited PropertyChanged
 * only on change, except VolumeFlowMin. That property has no field of its own and reads and writes
 * the base VolumeFlow, so the inherited DerivedVolumeFlow falls back to it.
 */
namespace Dorvolia.Dimensioning.Entities
{
    /// <summary>
    /// Environment variables for the measurement of an VAV-controller.
    /// </summary>
   public class EnvironmentInfoAirFlowController : EnvironmentInfo
   {
       private float? inflowVelocity;
       private int? volumeFlowMid1;
       private int? volumeFlowMid2;
       private int? volumeFlowMax;
       private float? pressureDropMin;
       private float? pressureDropMax;
       private int? uControlMin;
       private int? uControlMax;
       /// <summary>
       /// Starts at 1.204 rather than null, so AirDensity has a value before anything is assigned;
       /// setting null clears it.
       /// </summary>
       private float? airDensity = 1.204f;
       private int? levelAboveSea;
       private string silencerName;
       private string silencerSplitterSurfaceKey;
       /// <summary>
       /// Not nullable, so an unset silencer length reads as 0.
       /// </summary>
       private int silencerLength;


       /// <summary>
       /// Inflow velocity (m/s)
       /// </summary>
       public float? InflowVelocity
       {
           get => this.inflowVelocity;
           set
           {
               // Nullable.Equals treats two nulls as equal and a null against any value as
               // different, so clearing an already empty value raises nothing.
               if (System.Nullable.Equals(value, this.inflowVelocity))
                   return;
               this.inflowVelocity = value;
               OnPropertyChanged();
           }
       }

       /// <summary>
       /// The air flow of the device. Volume flow (m³/h)
       /// </summary>
       public int? VolumeFlowMin
       {
           // The cast truncates toward zero, e.g. a VolumeFlow of 249.7 reads as 249.
           get => (int?) VolumeFlow;
           set
           {
               // The int is widened to float, where not every integer above 16777216 is
               // representable, e.g. 16777217 is stored and read back as 16777216. The base setter
               // raises VolumeFlow only when the value changes.
               VolumeFlow = value;
               // Raised on every assignment, even with an unchanged value, since this setter has
               // no equality check of its own.
               OnPropertyChanged();
           }
       }

       /// <summary>
       /// The air flow of the device Volume flow (m³/h).    For Venturi controllers
       /// </summary>
       public int? VolumeFlowMid1
       {
           get => this.volumeFlowMid1;
           set
           {
               // Lifted int? equality: null equals null, and null differs from any number.
               if (value == this.volumeFlowMid1)
                   return;
               this.volumeFlowMid1 = value;
               OnPropertyChanged();
           }
       }

       /// <summary>
       /// The air flow of the device Volume flow (m³/h).    For Venturi controllers
       /// </summary>
       public int? VolumeFlowMid2
       {
           get => this.volumeFlowMid2;
           set
           {
               if (value == this.volumeFlowMid2)
                   return;
               this.volumeFlowMid2 = value;
               OnPropertyChanged();
           }
       }


       /// <summary>
       /// The air flow of the device. Volume flow (m³/h)
       /// </summary>
       public int? VolumeFlowMax
       {
           get => this.volumeFlowMax;
           set
           {
               if (value == this.volumeFlowMax)
                   return;
               this.volumeFlowMax = value;
               OnPropertyChanged();
           }
       }

       /// <summary>
       /// The density of the air in kg/m³.
       /// </summary>
       public float? AirDensity
       {
           get => this.airDensity;
           set
           {
               if (System.Nullable.Equals(value, this.airDensity))
                   return;
               this.airDensity = value;
               OnPropertyChanged();
           }
       }

       /// <inheritdoc cref="EnvironmentInfoAirFlowController"/>
       public float? PressureDropMin
       {
           get => this.pressureDropMin;
           set
           {
               if (System.Nullable.Equals(value, this.pressureDropMin))
                   return;
               this.pressureDropMin = value;
               OnPropertyChanged();
           }
       }
       
       public float? PressureDropMax
       {
           get => this.pressureDropMax;
           set
           {
               if (System.Nullable.Equals(value, this.pressureDropMax))
                   return;
               this.pressureDropMax = value;
               OnPropertyChanged();
           }
       }

       public int? UControlMin
       {
           get => this.uControlMin;
           set
           {
               if (value == this.uControlMin)
                   return;
               this.uControlMin = value;
               OnPropertyChanged();
           }
       }

       public int? UControlMax
       {
           get => this.uControlMax;
           set
           {
               if (value == this.uControlMax)
                   return;
               this.uControlMax = value;
               OnPropertyChanged();
           }
       }

       public int? LevelAboveSea
       {
           get => this.levelAboveSea;
           set
           {
               if (value == this.levelAboveSea)
                   return;
               this.levelAboveSea = value;
               OnPropertyChanged();
           }
       }

       public string SilencerName
       {
           get => this.silencerName;
           set
           {
               if (value == this.silencerName)
                   return;
               this.silencerName = value;
               OnPropertyChanged();
           }
       }
       
       public string SilencerSplitterSurfaceKey
       {
           get => this.silencerSplitterSurfaceKey;
           set
           {
               if (value == this.silencerSplitterSurfaceKey)
                   return;
               this.silencerSplitterSurfaceKey = value;
               OnPropertyChanged();
           }
       }
       
       public int SilencerLength
       {
           get => this.silencerLength;
           set
           {
               // Compared as plain ints; unlike the nullable properties, there is no unset state
               // to tell apart from 0.
               if (value == this.silencerLength)
                   return;
               this.silencerLength = value;
               OnPropertyChanged();
           }
       }
   }
}
