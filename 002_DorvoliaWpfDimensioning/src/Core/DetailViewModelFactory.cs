/*
 * Maps a project position to the detail view model that shows it, resolving each view model from
 * the Ninject kernel at call time. Create first splits by position type. Rooms, room surfaces and
 * parts share one outline view model, which is given the position as its selected item. Products
 * and accessories are routed by their search module context to a module-specific view model.
 * Accessory rows are built directly from a freshly resolved accessory calculator plus the product
 * value provider and class locator held since construction.
 */
using System;
using Ninject;
using Dorvolia.Dimensioning.Entities;
using Dorvolia.Literals;
using Dorvolia.Logic.Dimensioning.Contracts;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.Modules.AirFlowController.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.AirOutlet.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.FireDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.LouvreDamper.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Project.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.Silencer.ViewModels;
using Dorvolia.Wpf.Dimensioning.Modules.DorvoliaNet.ViewModels;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using Dorvolia.Wpf.WiSel.Contracts;

namespace Dorvolia.Wpf.Dimensioning.Core
{
    public class DetailViewModelFactory
    {
        /// <summary>
        /// The kernel is used as a service locator: view models and calculators are resolved at the
        /// moment they are needed, not in the constructor.
        /// </summary>
        private readonly IKernel dependencyInjection;
        private readonly WiParts.Contracts.IProductValueProvider productValueProvider;
        private readonly Logic.Dimensioning.Contracts.IProductClassLocator productClassLocator;

        public DetailViewModelFactory(IKernel dependencyInjection, WiParts.Contracts.IProductValueProvider productValueProvider, Logic.Dimensioning.Contracts.IProductClassLocator productClassLocator)
        {
            this.dependencyInjection = dependencyInjection;
            this.productValueProvider = productValueProvider;
            this.productClassLocator = productClassLocator;
        }

        /// <summary>
        /// Undefined, and any enum value without a case, throws ArgumentOutOfRangeException, so a
        /// position must have a concrete type before it reaches here. Product and accessory
        /// positions can still yield null when their module context has no case in
        /// CreateViewModelByModuleContext.
        /// </summary>
        public IBaseEntityViewModel Create(ProjectPositionEntity posInfo)
        {
            switch (posInfo.PositionType)
            {
                case ProjectPositionType.Room:
                case ProjectPositionType.RoomSurface:
                case ProjectPositionType.Part:
                    return CreateOutlineViewModel(posInfo);
                case ProjectPositionType.Product:
                case ProjectPositionType.Accessory:
                    return CreateViewModelByModuleContext(posInfo);
                case ProjectPositionType.Undefined:
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        public AccessoryItemViewModel CreateForAccessory(IPositionInfo parentProduct, AccessoryInstance accessoryItem)
        {
            
            // A calculator is resolved on each call, so each accessory row gets whatever instance
            // the kernel binding yields at that moment.
            var acCalc = dependencyInjection.Get<IAccessoryCalculator>();
            return new AccessoryItemViewModel(parentProduct,acCalc,productValueProvider,productClassLocator,accessoryItem);
        } 

        private IBaseEntityViewModel CreateOutlineViewModel(ProjectPositionEntity posInfo)
        {
            // The outline view model gets the position through SelectedItem after it is resolved;
            // the module view models below get no such assignment in this class.
            var vm = dependencyInjection.Get<OutlinePositionDetailViewModel>();
            vm.SelectedItem = posInfo;
            return vm;
        }

        private IBaseEntityViewModel CreateViewModelByModuleContext(ProjectPositionEntity posInfo)
        {
            // Several contexts share one view model. The four fire and smoke damper contexts all
            // map to FireDamperDetailViewModel. The louvre, multi-leaf, pressure-relief and combi
            // contexts map to LouvreDamperDetailViewModel.
            switch (posInfo.SearchModuleContext)
            {
                case ModuleContext.Silencer:
                    return dependencyInjection.Get<SilencerDetailViewModel>();
                case ModuleContext.AirOutlet:
                    return dependencyInjection.Get<AirOutletDetailViewModel>();
                case ModuleContext.FireDamper:
                case ModuleContext.SmokeExtractionDamper:
                case ModuleContext.FireProtectionValve:
                case ModuleContext.SmokeProtectionDamper:
                    return dependencyInjection.Get<FireDamperDetailViewModel>();
                case ModuleContext.AirFlowController:
                    return dependencyInjection.Get<AirFlowControllerDetailViewModel>();
                case ModuleContext.WeatherResistantLouvre:
                case ModuleContext.MultiLeafDamper:
                case ModuleContext.PressureReliefDamper:
                case ModuleContext.WeatherResistCombi:
                    return dependencyInjection.Get<LouvreDamperDetailViewModel>();
                case ModuleContext.DorvoliaNet:
                    return dependencyInjection.Get<DorvoliaNetDetailViewModel>();
            }
            // Contexts without a case end here with null instead of an exception, unlike unknown
            // position types in Create.
            return null;
        }
    }
}
