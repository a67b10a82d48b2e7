using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Refit;

namespace Shared.Interfaces
{
	/// <summary>
	/// Posts the signed form to the tokenization URL (the client's base address); the answer is
	/// HTML.
	/// </summary>
	public interface ICybersourceApi
	{
		[Post("")]
		Task<ApiResponse<string>> TokenizeAsync(
			[Body(BodySerializationMethod.UrlEncoded)]Dictionary<string, string> body,
			CancellationToken cancellationToken);
	}
}
