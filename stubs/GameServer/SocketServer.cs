// Stand-in for the game's servers (not the servers themselves), its TCP part: it listens on
// loopback at a free port, reads the client's frames (int length of what follows, short module, short command, body;
// big-endian) and answers each with a frame of the same module, command and body. Drop() cuts
// every connection, as a lost connection does.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

public partial class GameServer
{
    readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    readonly List<Socket> clients = new List<Socket>();

    /// <summary>The game protocol's port on loopback.</summary>
    public int port { get; private set; }

    void StartSocket()
    {
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        var server = listener.Server;
        new Thread(() => Accept(server)) { IsBackground = true }.Start();
    }

    // accepts under the lock, so that Drop also cuts a connection that still waits to be accepted
    void Accept(Socket server)
    {
        try
        {
            while (true)
            {
                if (!server.Poll(10000, SelectMode.SelectRead)) continue;
                lock (clients)
                {
                    if (!listener.Pending()) continue;
                    var c = listener.AcceptSocket();
                    clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        // stopped between the poll and the accept
        catch (InvalidOperationException) { }
    }

    static void Serve(Socket c)
    {
        try
        {
            var head = new byte[4];
            while (Fill(c, head, 0, 4))
            {
                var frame = new byte[4 + BinaryPrimitives.ReadInt32BigEndian(head)];
                head.CopyTo(frame, 0);
                if (!Fill(c, frame, 4, frame.Length - 4)) break;
                c.Send(frame);
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        c.Close();
    }

    static bool Fill(Socket c, byte[] buf, int at, int count)
    {
        for (int n; count > 0; at += n, count -= n)
            if ((n = c.Receive(buf, at, count, SocketFlags.None)) == 0) return false;
        return true;
    }

    public void Drop()
    {
        lock (clients)
        {
            while (listener.Pending()) listener.AcceptSocket().Close();
            foreach (var c in clients) c.Close();
            clients.Clear();
        }
    }

    void StopSocket()
    {
        Drop();
        listener.Stop();
    }
}
