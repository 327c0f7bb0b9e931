/*
 * Declares a void callback type that takes one Guid argument, MarkazCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshMarkaz(Guid MarkazCode);
}
