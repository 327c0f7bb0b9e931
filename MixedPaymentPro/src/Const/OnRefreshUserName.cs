/*
 * Declares a void callback type that takes one Guid argument, UserCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshUserName(Guid UserCode);
}
