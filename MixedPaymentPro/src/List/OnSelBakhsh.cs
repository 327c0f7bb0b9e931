/*
 * Declares a void callback type that takes one Guid argument, BakhshCode.
 */
using System;
using System.Collections.Generic;

namespace MixedPaymentPro.List
{
    public delegate void OnSelBakhsh(Guid BakhshCode);

}
