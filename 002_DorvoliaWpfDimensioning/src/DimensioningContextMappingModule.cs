using Ninject.Modules;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.ModuleHeaders;
using Dorvolia.Wpf.WiSel.Contracts;
using Ninject.Syntax;
using Ninject;

namespace Dorvolia.Wpf.Dimensioning;

  /// <summary>
  /// Registers the named-filter describer and every dimensioning document module with Ninject.
  /// </summary>
  public class DimensioningContextMappingModule : NinjectModule
  {
    public override void Load()
    {
      Bind<INamedFilterCriteriaDescriber>().To<NamedFilterCriteriaDescriber>();

      RegisterModules();
    }

    private void RegisterModules()
    {
      // The context enum value's ToString is the binding name, so renaming an enum member changes
      // the lookup key.
      RegisterModule<SoundSourceModule>(ModuleContext.DimensioningSoundSource);
      RegisterModule<SilencerModule>(ModuleContext.DimensioningSilencer);
      RegisterModule<ProjectTreeModule>(ModuleContext.DimensioningProjectTree);
      RegisterModule<ProjectModule>(ModuleContext.DimensioningProject);
      RegisterModule<AirOutletModule>(ModuleContext.DimensioningAirOutlet);
      RegisterModule<FireDamperModule>(ModuleContext.DimensioningFireDamper);
      RegisterModule<SmokeExtractionModule>(ModuleContext.DimensioningSmokeExtraction);
      RegisterModule<FireProtectionValveModule>(ModuleContext.DimensioningFireProtectionValve);
      RegisterModule<SmokeProtectionDamperModule>(ModuleContext.DimensioningSmokeProtectionDamper);
      RegisterModule<AirFlowControllerModule>(ModuleContext.DimensioningAirFlowController);
      RegisterModule<WeatherResistantLouvreModule>(ModuleContext.DimensioningWeatherResistantLouvre);
      RegisterModule<WeatherResistCombiModule>(ModuleContext.DimensioningWeatherResistCombi);
      RegisterModule<MultileafDamperModule>(ModuleContext.DimensioningMultileafDamper);
      RegisterModule<PressureReliefDamperModule>(ModuleContext.DimensioningPressureReliefDamper);
      RegisterModule<ProductDocumentationModule>(ModuleContext.DimensioningProductDocumentation);
      RegisterModule<DorvoliaNetModule>(ModuleContext.DimensioningNetDocumentation);
      RegisterModule<ContactModule>(ModuleContext.DimensioningContact);
      RegisterModule<OptionsModule>(ModuleContext.DimensioningOptions);
    }

    /// <summary>
    /// Each module is bound to IDocumentModule under its ModuleContext name, so lookup is by name;
    /// binding two modules under one context would make that name ambiguous.
    /// </summary>
    private void RegisterModule<TImplementation>(ModuleContext moduleContext)
    {
      Bind<IDocumentModule>().To(typeof(TImplementation)).Named(moduleContext.ToString());
    }
  }
