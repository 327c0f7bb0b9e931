/*
 * Declares a void callback type that takes one Guid argument, PersonCode.
 */
using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshPersonList(Guid PersonCode);
}
