// Stand-in for the demos.telerik.com server: answers every request with the demo page.
using System.Net;
using System.Net.Sockets;
using System.Text;

public static class DemoSite
{
    // Listens on a free loopback port and returns it.
    public static int Start()
    {
        var page = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "defaultcs.aspx"));
        var response = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\n\r\n").Concat(page).ToArray();
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(async () =>
        {
            while (true) _ = Answer(await listener.AcceptTcpClientAsync(), response);
        });
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    static async Task Answer(TcpClient client, byte[] response)
    {
        using (client)
        {
            var stream = client.GetStream();
            if (await stream.ReadAsync(new byte[8192]) > 0) await stream.WriteAsync(response);
        }
    }
}
