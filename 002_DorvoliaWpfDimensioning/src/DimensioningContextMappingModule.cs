/*
 * Registers the dimensioning services with Ninject: Load binds INamedFilterCriteriaDescriber to
 * NamedFilterCriteriaDescriber and then calls RegisterModules. RegisterModules binds one
 * IDocumentModule implementation per ModuleContext value. Each binding is named after that
 * context, so a consumer gets a module by requesting IDocumentModule under the context's name.
 */
using Ninject.Modules;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Wpf.Dimensioning.Core;
using Dorvolia.Wpf.Dimensioning.ModuleHeaders;
using Dorvolia.Wpf.WiSel.Contracts;
using Ninject.Syntax;
using Ninject;

namespace Dorvolia.Wpf.Dimensioning;

  public class DimensioningContextMappingModule : NinjectModule
  {
    public override void Load()
    {
      Bind<INamedFilterCriteriaDescriber>().To<NamedFilterCriteriaDescriber>();

      RegisterModules();
    }

    private void RegisterModules()
    {
      RegisterModule<SoundSourceModule>(ModuleContext.SoundSource);
      RegisterModule<SilencerModule>(ModuleContext.Silencer);
      RegisterModule<ProjectTreeModule>(ModuleContext.ProjectTree);
      RegisterModule<ProjectModule>(ModuleContext.Project);
      RegisterModule<AirOutletModule>(ModuleContext.AirOutlet);
      RegisterModule<FireDamperModule>(ModuleContext.FireDamper);
      RegisterModule<SmokeExtractionModule>(ModuleContext.SmokeExtractionDamper);
      RegisterModule<FireProtectionValveModule>(ModuleContext.FireProtectionValve);
      RegisterModule<SmokeProtectionDamperModule>(ModuleContext.SmokeProtectionDamper);
      RegisterModule<AirFlowControllerModule>(ModuleContext.AirFlowController);
      RegisterModule<WeatherResistantLouvreModule>(ModuleContext.WeatherResistantLouvre);
      RegisterModule<WeatherResistCombiModule>(ModuleContext.WeatherResistCombi);
      RegisterModule<MultileafDamperModule>(ModuleContext.MultiLeafDamper);
      RegisterModule<PressureReliefDamperModule>(ModuleContext.PressureReliefDamper);
      RegisterModule<ProductDocumentationModule>(ModuleContext.ProductDocumentation);
      RegisterModule<DorvoliaNetModule>(ModuleContext.DorvoliaNet);
      RegisterModule<ContactModule>(ModuleContext.Contact);
      RegisterModule<OptionsModule>(ModuleContext.Options);
    }

    private void RegisterModule<TImplementation>(ModuleContext moduleContext)
    {
      // The binding name is moduleContext.ToString(), so a named request has to use that same
      // text. TImplementation has no constraint, so the compiler does not check that the type
      // implements IDocumentModule.
      Bind<IDocumentModule>().To(typeof(TImplementation)).Named(moduleContext.ToString());
    }
  }
