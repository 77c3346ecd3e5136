/*
 * Checks that an accessory item view model, switched from one accessory to another by AccessoryId,
 * sends an AccessoryChangedEventArgs naming both. Stub accessories carry only a type string, a
 * stub value provider hands out a fixed accessory list, and a recording messenger captures what
 * the view model sends.
 */
using System;
using System.Collections.Generic;
using DevExpress.Mvvm;
using Dorvolia.Logic.Dimensioning.Contracts.AirFlowController;
using Dorvolia.Logic.Dimensioning.Contracts.DataClasses;
using Dorvolia.Wpf.Dimensioning.ViewModels;
using WiParts.Contracts;
using Xunit;

namespace Dorvolia.Wpf.Dimensioning.Tests
{
    public class AccessoryItemViewModelTests
    {
        /// <summary>
        /// Only AccessoryType differs between instances; every other member returns null, zero, one
        /// or false.
        /// </summary>
        private sealed class Accessory(string type) : IAccessory
        {
            public string Family => null;
            public int ProposedAmount => 1;
            public int ProductVersionId => 0;
            public IValue<string> AccessoryType { get; } = new PropertyValue<string>(type);
            public bool ContainsKey(int propertyId) => false;
            public IValue this[int propertyId] => null;
        }

        /// <summary>
        /// Returns the same list for any product; the other members return null or an empty
        /// sequence.
        /// </summary>
        private sealed class Values(List<IAccessory> accessories) : IProductValueProvider
        {
            public IValueOptions AllValuesFor(string family, int propertyId) => null;
            public IValueOptions ValidValuesFor(IProductInstance productInstance, int propertyId) => null;
            public IEnumerable<int> DependantProperties(string family, int propertyId) => [];
            public List<IAccessory> GetAccessories(IProductInstance product) => accessories;
        }

        /// <summary>
        /// Keeps every sent message in send order; Register and Unregister do nothing, so no
        /// handler ever runs.
        /// </summary>
        private sealed class Messenger : IMessenger
        {
            public readonly List<object> Sent = [];
            public void Send<TMessage>(TMessage message) => Sent.Add(message);
            public void Register<TMessage>(object recipient, Action<TMessage> action) { }
            public void Unregister(object recipient) { }
        }

        // Switching the item from accessory A to B reports A as the old and B as the new accessory.
        [Fact]
        public void AChangedAccessoryIdReportsThePreviousAccessoryAsOld()
        {
            var (a, b) = (new Accessory("A"), new Accessory("B"));
            var item = new AccessoryInstance(default, a, null);
            var messenger = new Messenger();
            // b is reachable only through the provider's list, so the Assert.Same on the new value
            // checks that the id "B" was looked up there.
            var viewModel = new AccessoryItemViewModel(new AirFlowControllerInstance(), null, new Values([a, b]), null, item) { DefaultMessenger = messenger };

            viewModel.AccessoryId = "B";

            // Only the last sent message is checked; any earlier sends are ignored.
            var message = Assert.IsType<AccessoryChangedEventArgs>(messenger.Sent[^1]);
            Assert.Same(a, message.OldValue.Accessory);
            Assert.Same(b, message.NewValue.Accessory);
        }
    }
}
