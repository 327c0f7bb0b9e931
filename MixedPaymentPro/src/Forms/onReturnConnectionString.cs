/*
 * Declares a void callback type that takes one string argument, ConnectionString.
 */
namespace MixedPaymentPro.Forms
{
   public delegate void OnReturnConnectionString(string ConnectionString);
}
