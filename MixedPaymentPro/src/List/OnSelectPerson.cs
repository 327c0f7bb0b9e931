/*
 * Declares a void callback type that takes one Guid argument, PersonCode.
 */
using System;
using System.Collections.Generic;

namespace MixedPaymentPro.List
{
   public delegate void OnSelectPerson(Guid PersonCode);
}
