/*
 * The one Call that every caller sends through. Connection, identifier117, ProtocolBase and
 * ServerEndpointImpl all derive from ApiChannel, and each holds a concrete Http channel that a
 * user creates with the API server's base URL. A request goes out as an HTTP POST to
 * {BaseUrl}/api/{method} with the encoded message as its body; a success status carries the
 * encoded reply, any other status carries the encoded error.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace PlayerIOClient.Internal
{
    public abstract class ApiChannel
    {
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Address of the API server, such as http://127.0.0.1:5000; the method number is added
        /// to it for each request.
        /// </summary>
        public string BaseUrl;

        /// <summary>
        /// Sends the request and waits for the reply; an error reply is thrown as TError.
        /// </summary>
        public TOut Call<TIn, TOut, TError>(int method, TIn input)
            where TIn : IProtoMessage
            where TOut : IProtoMessage, new()
            where TError : Exception, IProtoMessage, new()
        {
            MemoryStream body = new MemoryStream();
            input.Serialize(new CodedOutputStream(body), new object());
            HttpResponseMessage response = client.PostAsync(BaseUrl.TrimEnd('/') + "/api/" + method, new ByteArrayContent(body.ToArray())).GetAwaiter().GetResult();
            CodedInputStream reader = new CodedInputStream(response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult());
            if (!response.IsSuccessStatusCode)
            {
                TError error = new TError();
                error.Deserialize(reader);
                throw error;
            }
            TOut output = new TOut();
            output.Deserialize(reader);
            return output;
        }

        /// <summary>
        /// Sends the request without waiting: the reply goes to success, an error reply to
        /// onError, and any other failure to onError as a TError with code 0 and its message.
        /// Either callback may be null.
        /// </summary>
        public void Call<TIn, TOut, TError>(int method, TIn input, Callback<TOut> success, Callback<TError> onError)
            where TIn : IProtoMessage
            where TOut : IProtoMessage, new()
            where TError : Exception, IProtoMessage, new()
        {
            Task.Run(() =>
            {
                TOut output;
                try
                {
                    output = Call<TIn, TOut, TError>(method, input);
                }
                catch (Exception failure)
                {
                    if (onError != null)
                        onError(failure as TError ?? (TError)Activator.CreateInstance(typeof(TError), 0, failure.Message));
                    return;
                }
                if (success != null)
                    success(output);
            });
        }
    }

    public abstract partial class Connection : ApiChannel
    {
        public class Http : Connection
        {
            public Http(string baseUrl) { BaseUrl = baseUrl; }
        }
    }

    public abstract partial class identifier117 : ApiChannel
    {
        public class Http : identifier117
        {
            public Http(string baseUrl) { BaseUrl = baseUrl; }
        }
    }

    public abstract partial class ProtocolBase : ApiChannel
    {
        public class Http : ProtocolBase
        {
            public Http(string baseUrl) { BaseUrl = baseUrl; }
        }
    }

    public abstract partial class ServerEndpointImpl : ApiChannel
    {
        public class Http : ServerEndpointImpl
        {
            public Http(string baseUrl) { BaseUrl = baseUrl; }
        }
    }
}
