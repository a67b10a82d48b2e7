/*
 * Serializes the instance's runtime type with default Json.NET settings, either on the caller's
 * thread or on a thread-pool task.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Models
{
	public abstract class JsonBase
	{
		public string ToJson()
		{
			return JsonConvert.SerializeObject(this);
		}

		public Task<string> ToJsonAsync()
		{
			return Task.Run(() => JsonConvert.SerializeObject(this));
		}
	}
}
