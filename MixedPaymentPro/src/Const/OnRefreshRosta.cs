/*
 * Declares a void callback type that takes one Guid argument, RostaCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshRosta(Guid RostaCode);

}
