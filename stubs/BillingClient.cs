// STAND-IN: the billing service is not part of this fragment. This client answers for an unpaid
// portal: the current payment has no customer.
namespace EVBERA.Core.Billing
{
    public class Payment
    {
        public string CustomerId { get; set; }
    }

    public class BillingClient
    {
        public static Payment GetCurrentPayment()
        {
            return new Payment { CustomerId = "" };
        }
    }
}
