// Stand-in for MvvmCross.Plugin.Messenger.IMvxMessenger/MvxMessengerHub: publish/subscribe by message type.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MvvmCross.Plugin.Messenger
{
    public interface IMvxMessenger
    {
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Dictionary<Guid, Action<object>>> _subscriptions = new Dictionary<Type, Dictionary<Guid, Action<object>>>();

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            Action<object>[] actions;
            lock (_subscriptions)
                actions = _subscriptions.TryGetValue(typeof(TMessage), out var byId) ? byId.Values.ToArray() : new Action<object>[0];
            foreach (var action in actions)
                action(message);
        }

        /// <summary>
        /// The action is held strongly until it is unsubscribed; MvvmCross by default holds it
        /// weakly and drops it once the token is collected.
        /// </summary>
        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
            => Add<TMessage>(m => deliveryAction((TMessage)m));

        public void Unsubscribe<TMessage>(MvxSubscriptionToken subscriptionToken) where TMessage : MvxMessage
        {
            lock (_subscriptions)
                if (_subscriptions.TryGetValue(typeof(TMessage), out var byId))
                    byId.Remove(subscriptionToken.Id);
        }

        private MvxSubscriptionToken Add<TMessage>(Action<object> action) where TMessage : MvxMessage
        {
            var id = Guid.NewGuid();
            lock (_subscriptions)
            {
                if (!_subscriptions.TryGetValue(typeof(TMessage), out var byId))
                    _subscriptions[typeof(TMessage)] = byId = new Dictionary<Guid, Action<object>>();
                byId[id] = action;
            }
            return new MvxSubscriptionToken(id, () => Unsubscribe<TMessage>(new MvxSubscriptionToken(id, null)));
        }
    }
}
