/*
 * Defines MvvmCross messenger messages that each carry one address, category or credit card from a
 * sender to subscribers. Every constructor hands sender to MvxMessage and stores the payload in a
 * get-only property, so the payload can't change after the message is built.
 */
using Laundry.Core.Models;
using Laundry.Core.Models.Iugu;
using MvvmCross.Plugin.Messenger;

namespace Laundry.Core.Messages
{
    public class AddressDeleteMessage : MvxMessage
    {
        public AddressDeleteMessage(object sender, Address address) : base(sender) => Address = address;

        public Address Address { get; }
    }

    public class AddressCompleteMessage : MvxMessage
    {
        public AddressCompleteMessage(object sender, Address address) : base(sender) => Address = address;

        public Address Address { get; }
    }

    /// <summary>
    /// The three category messages carry the same payload type, so subscribers tell minus, plus and
    /// info apart only by message type.
    /// </summary>
    public class CategoryMinusMessage : MvxMessage
    {
        public CategoryMinusMessage(object sender, Category category) : base(sender) => Category = category;

        public Category Category { get; }
    }

    public class CategoryPlusMessage : MvxMessage
    {
        public CategoryPlusMessage(object sender, Category category) : base(sender) => Category = category;

        public Category Category { get; }
    }

    public class CategoryInfoMessage : MvxMessage
    {
        public CategoryInfoMessage(object sender, Category category) : base(sender) => Category = category;

        public Category Category { get; }
    }

    public class CreditCardDeleteMessage : MvxMessage
    {
        public CreditCardDeleteMessage(object sender, CreditCard creditCard) : base(sender) => CreditCard = creditCard;

        public CreditCard CreditCard { get; }
    }
}
