/*
 * Tests the models' local rules with no server: session save and read, IBGE coverage, basket text
 * by order status, commands that publish messenger messages, saved order preferences and flags
 * derived from JSON. The constructor puts _messenger into a fresh IoC container as the
 * IMvxMessenger, so messages the commands publish reach the subscriptions each test makes on it.
 * xUnit builds a new instance for every test, so each test starts with its own hub.
 */
using System;
using System.Collections.Generic;
using Laundry.Core.Messages;
using Laundry.Core.Models;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using Xunit;

namespace Laundry.Tests.Core
{
    public class ModelTests
    {
        private readonly MvxMessengerHub _messenger = new MvxMessengerHub();

        public ModelTests() => MvxIoCProvider.Initialize().RegisterSingleton<IMvxMessenger>(_messenger);

        [Fact]
        public void AddressSessionIsSavedAndReadBack()
        {
            // SetSession stores the address and the static GetSession reads it back as a new
            // object; after ClearSession, GetSession returns null.
            new Address { Street = "Rua Sete", Number = 12, Ibge = "3543402", PostalCode = "14010000" }.SetSession();

            var stored = Address.GetSession();
            Assert.Equal(("Rua Sete", 12, "3543402", "14010000"), (stored.Street, stored.Number, stored.Ibge, stored.PostalCode));
            Address.ClearSession();
            Assert.Null(Address.GetSession());
        }

        [Theory]
        [InlineData("3543402", true, "1")]
        [InlineData("3535507", false, "")]
        public void IbgeRulesFindTheLaundryUnit(string ibge, bool covered, string idLaundryUnit)
        {
            var address = new Address { Ibge = ibge };

            Assert.Equal(covered, Address.CheckAddressByIbge(address));
            Assert.Equal(idLaundryUnit, Address.GetIdLaundryUnitByIbge(address));
            Assert.Equal(covered, Address.IsRibeiraoPreto(idLaundryUnit));
        }

        [Fact]
        public void BothUnitIdsCountAsRibeiraoPreto()
        {
            // Unit 2 counts too, though no IBGE row here maps to it.
            Assert.True(Address.IsRibeiraoPreto("2"));
        }

        [Theory]
        [InlineData(1, 0, "ter, 05 março", "14:45 às 15:15")]
        [InlineData(2, 0, "sex, 08 março", "09:00 às 09:30")]
        [InlineData(1, 3, "ter, 05 março", "3")]
        [InlineData(4, 3, "sex, 08 março", "7")]
        public void BasketShowsCollectOrDeliveryByStatusAndPeriod(int status, int collectIdPeriod, string date, string time)
        {
            var order = new Order
            {
                Status = status,
                CollectIdPeriod = collectIdPeriod,
                DeliveryIdPeriod = 7,
                CollectDateTime = new DateTime(2024, 3, 5, 14, 45, 0),
                DeliveryDateTime = new DateTime(2024, 3, 8, 9, 0, 0),
            };

            Assert.Equal((date, time), (order.BasketDate, order.BasketPeriodTime));
        }

        [Fact]
        public void CategoryCommandsReachTheSubscriber()
        {
            var category = new Category();
            object received = null;
            _messenger.Subscribe<CategoryPlusMessage>(m => received = m.Category);

            category.PlusQuantityCommand.Execute(null);

            // The message carries the very category whose command ran.
            Assert.Same(category, received);
        }

        [Theory]
        [InlineData(0, typeof(AddressCompleteMessage))]
        [InlineData(12, typeof(AddressDeleteMessage))]
        public void AddressCommandCompletesOrDeletes(int number, Type expected)
        {
            // Number 0 publishes AddressCompleteMessage, and any other number publishes
            // AddressDeleteMessage.
            var address = new Address { Number = number };
            MvxMessage received = null;
            _messenger.Subscribe<AddressCompleteMessage>(m => received = m);
            _messenger.Subscribe<AddressDeleteMessage>(m => received = m);

            address.CompleteOrDeleteCommand.Execute(null);

            Assert.IsType(expected, received);
        }

        [Fact]
        public void OrderPreferencesSurviveASaveAndARead()
        {
            // Cleared first, so values saved by an earlier test can't be read back.
            OrderPreferences.ClearSession();
            // Building the object alone saves it, since no save call follows. The unset
            // TShirtHanger and ShirtHanger come back false and true, the model's own defaults.
            new OrderPreferences { ScentedSoap = false, PoloHanger = true, LeaveInReception = true };

            var stored = OrderPreferences.GetSession();
            Assert.Equal((false, false, true, true, true),
                (stored.ScentedSoap, stored.TShirtHanger, stored.PoloHanger, stored.ShirtHanger, stored.LeaveInReception));
        }

        [Fact]
        public void BoundRulesReadASingleTierAndAPlanWithNoIdentifier()
        {
            var category = new Category { CategoryPrices = new List<CategoryPrice> { new CategoryPrice { Price = 9 } } };

            // A single price tier means no price change.
            Assert.False(category.CategoryPriceChange);
            // A plan with only totalPieces and no identifier shows its pieces in the name.
            Assert.True(JsonConvert.DeserializeObject<LaundryClubPlan>("{\"totalPieces\": 10}").ShowPiecesAtName);
        }
    }
}
