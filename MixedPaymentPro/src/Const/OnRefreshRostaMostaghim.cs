/*
 * Declares a void callback type that takes one Guid argument, RostaMostaghimCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshRostaMostaghim(Guid RostaMostaghimCode);
}
