// Stand-in for the runtime library: the HTTP handler that the pages and the business components
// derive from. Written from this project's own calls.
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
	public abstract partial class GXHttpHandler : IHttpHandler, IRequiresSessionState
	{
		protected IGxContext context;
		protected bool IsMain;

		public bool IsReusable => false;

		protected msglist GX_msglist => context.GX_msglist;

		public abstract void webExecute();

		protected virtual void createObjects()
		{
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		public virtual void ProcessRequest(HttpContext httpContext)
		{
			webExecute();
		}
	}
}
