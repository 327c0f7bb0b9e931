/*
 * Declares a void callback type that takes one Guid argument, BakhshCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshBakhsh(Guid BakhshCode);
}
