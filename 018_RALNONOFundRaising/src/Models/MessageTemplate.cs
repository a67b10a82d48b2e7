/*
 * Message template stored in SQLite under a string Id, with its details in a child table. Reads,
 * inserts and deletes cascade to the details through the relationship-aware extension calls, and
 * ToString gives a one-line summary.
 */
using RALNONO.FundRaising.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.Collections.Generic;
using System.Text;

namespace RALNONO.FundRaising.Models
{
	public class MessageTemplate
	{
		[PrimaryKey]
		public string Id { get; set; }

		public string Name { get; set; }

		public EventType EventTypeId { get; set; }

		public string Type { get; set; }

		[OneToMany(CascadeOperations = CascadeOperation.CascadeRead | CascadeOperation.CascadeInsert | CascadeOperation.CascadeDelete)]
		public List<MessageTemplateDetail> Details { get; set; }

		public override string ToString()
		{
			return new StringBuilder()
				.AppendFormat("Name: {0}", Name)
				.AppendFormat(" Type: {0}", Type)
				.AppendFormat(" Details: {0}", Details).ToString();
		}

	}

}
