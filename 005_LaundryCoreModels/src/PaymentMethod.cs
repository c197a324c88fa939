/*
 * Represents a payment option the user can pick, with a Selected flag for the UI, and supplies the
 * options from a fixed list in code.
 */
using System.Collections.Generic;

namespace Laundry.Core.Models
{
    public class PaymentMethod : MvxModel
    {
        private int idPaymentMethod;
        private string name;
        private bool selected;

        public int IdPaymentMethod { get => idPaymentMethod; set => SetProperty(ref idPaymentMethod, value); }
        public string Name { get => name; set => SetProperty(ref name, value); }
        public bool Selected { get => selected; set => SetProperty(ref selected, value); }

        /// <summary>
        /// Builds a new list on every call, holding ids 1 to 8 in order with Selected false, so
        /// marks set on one returned list do not carry over to the next call.
        /// </summary>
        public static List<PaymentMethod> List()
        {
            return new List<PaymentMethod>
            {
                new PaymentMethod {IdPaymentMethod = 1, Name = "Credit Card" },
                new PaymentMethod {IdPaymentMethod = 2, Name = "Google Wallet" },
                new PaymentMethod {IdPaymentMethod = 3, Name = "Apple Pay" },
                new PaymentMethod {IdPaymentMethod = 4, Name = "Bitcoin" },
                new PaymentMethod {IdPaymentMethod = 5, Name = "Pix" },
                new PaymentMethod {IdPaymentMethod = 6, Name = "Debit Card" },
                new PaymentMethod {IdPaymentMethod = 7, Name = "Android Pix" },
                new PaymentMethod {IdPaymentMethod = 8, Name = "Win Wallet Pix" },
            };
        }
    }
}
