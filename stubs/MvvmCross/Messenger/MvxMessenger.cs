// Stand-in for the MvvmCross Messenger plugin (MvvmCross.Plugin.Messenger): MvxMessage, IMvxMessenger,
// MvxSubscriptionToken, MvxReference and the hub that delivers published messages to subscribers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross.Base;
using MvvmCross.Logging;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender ?? throw new ArgumentNullException(nameof(sender));
        }

        public object Sender { get; }
    }

    /// <summary>
    /// How a subscription holds its action. This hub holds both kinds until the token is disposed,
    /// so a subscriber keeps getting messages for as long as it keeps its token undisposed.
    /// </summary>
    public enum MvxReference
    {
        Weak,
        Strong
    }

    /// <summary>Disposing the token ends its subscription.</summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private Action _unsubscribe;

        public MvxSubscriptionToken(Guid id, Action unsubscribe)
        {
            Id = id;
            _unsubscribe = unsubscribe;
        }

        public Guid Id { get; }

        public void Dispose()
        {
            System.Threading.Interlocked.Exchange(ref _unsubscribe, null)?.Invoke();
        }
    }

    public interface IMvxMessenger
    {
        /// <summary>Delivers on the publishing thread.</summary>
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage;

        /// <summary>Delivers through the main-thread dispatcher.</summary>
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage;

        /// <summary>
        /// Delivers the message to every live subscription for its type (or a base type). The
        /// flag is accepted for the callers' sake; delivery is the same either way.
        /// </summary>
        void Publish<TMessage>(TMessage message, bool flag = true) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly object _sync = new object();
        private readonly Dictionary<Guid, Subscription> _subscriptions = new Dictionary<Guid, Subscription>();

        private sealed class Subscription
        {
            public Type MessageType;
            public Action<MvxMessage> Deliver;
        }

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage =>
            Add<TMessage>(message => deliveryAction((TMessage)message));

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak)
            where TMessage : MvxMessage =>
            Add<TMessage>(message => MvxMainThreadAsyncDispatcher.Current.ExecuteOnMainThreadAsync(() => deliveryAction((TMessage)message)));

        public void Publish<TMessage>(TMessage message, bool flag = true) where TMessage : MvxMessage
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));
            List<Subscription> targets;
            lock (_sync)
                targets = _subscriptions.Values.Where(s => s.MessageType.IsInstanceOfType(message)).ToList();
            foreach (var target in targets)
            {
                try
                {
                    target.Deliver(message);
                }
                catch (Exception e)
                {
                    // One failing subscriber does not keep the message from the others.
                    MvxLogHost.Default.LogError(e, "Delivery of {Message} failed", message.GetType().Name);
                }
            }
        }

        private MvxSubscriptionToken Add<TMessage>(Action<MvxMessage> deliver)
        {
            var id = Guid.NewGuid();
            lock (_sync)
                _subscriptions[id] = new Subscription { MessageType = typeof(TMessage), Deliver = deliver };
            return new MvxSubscriptionToken(id, () =>
            {
                lock (_sync)
                    _subscriptions.Remove(id);
            });
        }
    }
}
