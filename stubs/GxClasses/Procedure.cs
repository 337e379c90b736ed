// Stand-in for the runtime library: the base of the generated procedures. Written from this
// project's own calls.
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Encryption;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public abstract void initialize();

		public virtual void cleanup()
		{
		}

		/// <summary>The messages go to the context, where the caller reads them.</summary>
		protected msglist GX_msglist => context.GX_msglist;

		/// <summary>Runs the work in the background; the caller does not wait for it.</summary>
		protected void Submit(Action<object> work, object state)
		{
			ThreadPool.QueueUserWorkItem(s => work(s), state);
		}

		/// <summary>The program's work ends with cleanup; nothing is left to stop.</summary>
		protected void ExitApp()
		{
		}

		protected string Encrypt64(string value, string key)
		{
			return Crypto.Encrypt64(value, key);
		}
	}
}
