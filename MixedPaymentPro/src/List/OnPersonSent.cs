/*
 * Declares a void callback taking two ints, AllCount and SentCount, and PersonCode.
 */
using System;
using System.Collections.Generic;

namespace MixedPaymentPro.List
{
   public delegate void OnPersonSent(int AllCount, int SentCount, Guid PersonCode);
}
