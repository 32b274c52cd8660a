/*
 * WCF service contract with one operation returning employee sales-by-country rows between two
 * dates.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using OrdersAccessLayer;

namespace WcfOrdersService
{
    [ServiceContract]
    public interface IOrdersService
    {
       [OperationContract]
        List<Employee_Sales_by_Country_Result> GetOrderDetailsData(DateTime start, DateTime end);
    }
}
