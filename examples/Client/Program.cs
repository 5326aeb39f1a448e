// Example client: calls the running service through the client side of smartBusiness2Go.
//   mono Client.exe <url ending in /bin or /json> <encrypted dbConnection>
using System;
using ROServerService;

public static class Program
{
    public static void Main(string[] args)
    {
        ISmartMobile_ROService service = CoSmartMobile_ROService.Create(args[0]);
        Console.WriteLine("Sum(2, 3) = " + service.Sum(2, 3));
        Console.WriteLine("Server time: " + service.GetServerTime().ToString("s"));
        foreach (SalesPerson person in service.getSalesPersonList(args[1]))
            Console.WriteLine("Sales person " + person.Code + ": " + person.Name);
    }
}
