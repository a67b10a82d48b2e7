/*
 * List of MessageTemplate items built on ListWithToString, adding no members.
 */
using RALNONO.FundRaising.Services;

namespace RALNONO.FundRaising.Models
{
    public class MessageTemplateList : ListWithToString<MessageTemplate>
    {
    }
}
