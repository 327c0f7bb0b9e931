/*
 * Declares a void callback type that takes one Guid argument, KHRostaCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshKHRosta(Guid KHRostaCode);
}
