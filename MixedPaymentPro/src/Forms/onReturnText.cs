/*
 * Declares a void callback type, onReturnText, that takes one string, Info.
 */
namespace MixedPaymentPro.Forms
{
   public delegate void onReturnText(string Info);
}
