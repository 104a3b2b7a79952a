/*
 * Keeps the session id in the PxSessionId header of the shared _httpClient's default headers, so
 * every later request sent through that client carries it. GetSessionID reads that header back and
 * SetSessionID replaces it. Also converts objects to dictionaries through JSON and pairs a
 * deserialized response with its raw text.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Velvoto
{
    public partial class VelvotoAPIClient
    {
        public IDictionary<string, object> ObjectToIDicionary(object oggettoDaConvertire)
        {
            // The JSON round trip means keys follow the JsonProperty names, null-ignored
            // properties are absent, and nested objects come back as Json.NET tokens rather than
            // their original types.
            return JsonConvert.DeserializeObject<IDictionary<string, object>>(JsonConvert.SerializeObject(oggettoDaConvertire));
        }

        public string GetSessionID()
        {
            string sessionID = null;
            if (_httpClient.DefaultRequestHeaders.Contains("PxSessionId"))
            {
                // Only the first value is returned if several exist.
                sessionID = _httpClient.DefaultRequestHeaders.GetValues("PxSessionId").First();
            }
            return sessionID;
        }
        
        public void SetSessionID(string sessionID)
        {
            
            if (_httpClient != null && _httpClient.DefaultRequestHeaders != null)
            {
                if (_httpClient.DefaultRequestHeaders.Contains("PxSessionId"))
                {
                    try
                    {
                        _httpClient.DefaultRequestHeaders.Remove("PxSessionId");
                    }
                    catch{ }
                    // A null or empty id removes the header without replacing it.
                    if (!string.IsNullOrEmpty(sessionID))
                    {
                        _httpClient.DefaultRequestHeaders.Add("PxSessionId", sessionID);
                    }
                }
                else
                {
                    _httpClient.DefaultRequestHeaders.Add("PxSessionId", sessionID);
                }
                
            }
        }

        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                Object = responseObject;
                Text = responseText;
            }

            public T Object { get; }

            public string Text { get; }
        }
    }
}
