// Stand-in for the BRADATOR server (see README): the request executor. Each stand-in request carries its own
// handling (IStandInRequest.Execute); the executor holds the session's login.
namespace BRADATOR
{
    public interface IStandInRequest
    {
        ReturnCodes Execute(RequestExecutorClass Executor);
    }

    public class RequestExecutorClass : ClientEventLogger, IRequestExecutor
    {
        public bool IsLoggedIn { get; set; }
        public bool OnlineLogin { get; set; }

        public ReturnCodes ExecuteRequest(IRequest RequestObj)
        {
            return Execute(RequestObj, this);
        }

        // Executor is null for the requests that the system initializer sends before anyone logs in.
        public static ReturnCodes Execute(IRequest RequestObj, RequestExecutorClass Executor)
        {
            AutoObject req = RequestObj as AutoObject;
            IStandInRequest handler = RequestObj as IStandInRequest;
            if (req == null)
                return ReturnCodes.ErrRequestNotExecuted;
            if (handler == null)
                return req.SetError(ReturnCodes.ErrRequestNotExecuted, (int)ICDErrorCode.InvalidTypeError, "Request not supported: " + req.GetType().Name);
            req.SetError(ReturnCodes.NoErrors, -1, string.Empty);
            AgentDetailsRequestClass login = RequestObj as AgentDetailsRequestClass;
            if (Executor != null && !Executor.IsLoggedIn && (login == null || login.RequestSubType != RequestSubTypes.ReqSTypeLogin))
                return req.SetError(ReturnCodes.WinSystemError, (int)ICDErrorCode.NotLoggedInError, "Not logged in");
            lock (Store.Lock)
                return handler.Execute(Executor);
        }

        public override ReturnCodes FinalizeObject()
        {
            IsLoggedIn = false;
            return ReturnCodes.NoErrors;
        }
    }
}
