using System;

namespace MixedPaymentPro.Const
{
    public delegate void OnRefreshCity(Guid CityCode);
}
