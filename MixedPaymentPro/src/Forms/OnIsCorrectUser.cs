/*
 * Declares a void callback type that takes one Guid argument, StaffCode.
 */
using System;

namespace MixedPaymentPro.Forms
{
   public delegate void OnIsCorrectUser(Guid StaffCode);
}
