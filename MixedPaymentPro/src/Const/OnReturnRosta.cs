/*
 * Declares a void callback type that takes one string argument, RostaCodes.
 */
namespace MixedPaymentPro.Const
{
   public delegate void OnReturnRosta(string RostaCodes);
}
