namespace RALNONO.FundRaising.Sharing
{
	public class LinkedInUrlProvider : Interfaces.IUrlProvider
    {
	    public string GetUrl(string link, string title, string body)
	    {
		    // The body fills the summary parameter. The link is URL-encoded here; title and body
		    // come already encoded from the caller.
		    return "https://www.linkedin.com/shareArticle?mini=true" + "&url=" + System.Uri.EscapeDataString(link ?? string.Empty) + "&title=" + title + "&summary=" + body;
	    }
    }
}
