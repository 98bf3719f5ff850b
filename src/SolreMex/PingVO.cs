using System.Diagnostics;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SolreMex
{
	/// <summary> One address being timed: time is the milliseconds its TCP connect took, -1 while it runs and when it failed or timed out. </summary>
	public class PingVO
	{
		public string ip;
		public long time=-1;
		public bool isDone;

		private Socket _socket=new Socket(SocketType.Stream,ProtocolType.Tcp);
		private Stopwatch _watch=Stopwatch.StartNew();
		private Task<long> _connect;

		/// <summary> address: "host:port" </summary>
		public PingVO(string address)
		{
			ip=address;
			int colon=address.LastIndexOf(':');
			_connect=_socket.ConnectAsync(address.Substring(0,colon),int.Parse(address.Substring(colon+1)))
				.ContinueWith(t => t.IsCompletedSuccessfully?_watch.ElapsedMilliseconds:-1L);
		}

		/// <summary> true, and the socket closed, once the connect has finished or run past timeout seconds </summary>
		internal bool Check(double timeout)
		{
			if(_connect.IsCompleted)
			{
				time=_connect.Result;
			}
			else if(_watch.Elapsed.TotalSeconds<timeout)
			{
				return false;
			}
			Destroy();
			return isDone=true;
		}

		internal void Destroy()
		{
			_socket.Close();
		}
	}
}
