/*
 * Stores events, goals and message templates in a SQL cache: saving and fetching the selected
 * event with its children, listing events by type and registration need, updating events and
 * goals, and saving, fetching and clearing message templates keyed by event type.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IEventCache : ISqlCache
    {
        Task SaveAsync(EventViewModel selectedEvent);

        Task<EventViewModel> FetchWithChildrenAsync();
        
        Task<List<Models.Event>> FetchEventsAsync(EventType eventType, bool needsToRegister);
        Task<List<Models.Event>> FetchEventsAsync();

        Task<Models.Event> FetchEventAsync(string eventId);

        Task UpdateWithChildrenAsync(EventViewModel eventViewModel);
        Task UpdateAsync(EventViewModel eventViewModel);
        Task UpdateGoalAsync(IGoalViewModel goal);

        /// <summary>
        /// ClearAsync and SaveMessageTemplatesAsync return an int, unlike the other writes, which
        /// return a bare Task.
        /// </summary>
        Task<int> ClearAsync();

        Task<IGoalViewModel> FetchGoalAsync(int id);
        Task SaveMessageTemplateAsync(Models.MessageTemplate messageTemplate);
        Task<Models.MessageTemplate> FetchMessageTemplateAsync(EventType eventType, string eventId, string type);
        Task DeleteMessageTemplateAsync(EventType eventType);
        Task<int> SaveMessageTemplatesAsync(EventType eventType, List<Models.MessageTemplate> templates);
        Task ClearMessageTemplatesAsync();
        Task SaveEventAsync(Models.Event @event);
    }
}
