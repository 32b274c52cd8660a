/*
 * Self-hosts the orders WCF service over HTTP, passing each date-range query straight to an
 * OrdersController built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using OrdersAccessLayer;

namespace WcfOrdersService
{
    public class OrdersService : IOrdersService
    {

        private OrdersAccessLayer.OrdersController ordersCtrl;

        public OrdersService()
        {
            ordersCtrl = new OrdersAccessLayer.OrdersController();

        }

        public List<OrdersAccessLayer.Employee_Sales_by_Country_Result> GetOrderDetailsData(DateTime start, DateTime end)
        {
            return ordersCtrl.GetOrderDetails(start, end);
        }

        static void Main()
        {
            using (var host = new ServiceHost(typeof(OrdersService), new Uri("http://localhost:8080/OrdersService")))
            {
                host.Open();
                // Keeps the host open until Enter is read; leaving the using block then disposes
                // it.
                Console.ReadLine();
            }
        }
    }
}
