namespace RALNONO.FundRaising.Sharing
{
	public class LinkedInUrlProvider : Interfaces.IUrlProvider
    {
	    public string GetUrl(string link, string title, string body)
	    {
		    // The body fills the summary parameter. All three values are appended exactly as
		    // passed.
		    return "https://www.linkedin.com/shareArticle?mini=true" + "&url=" + link + "&title=" + title + "&summary=" + body;
	    }
    }
}
