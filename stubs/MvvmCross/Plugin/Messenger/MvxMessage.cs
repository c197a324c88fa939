// Stand-in for MvvmCross.Plugin.Messenger.MvxMessage: base of every message, carrying its sender.
using System;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender ?? throw new ArgumentNullException(nameof(sender));
        }

        public object Sender { get; private set; }
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly Action _dispose;

        public MvxSubscriptionToken(Guid id, Action dispose)
        {
            Id = id;
            _dispose = dispose;
        }

        public Guid Id { get; }

        public void Dispose() => _dispose();
    }
}
