/*
 * Serializable settings for syncing with QuickBooks. The constructor fills defaults so that a new
 * config has empty lists rather than null. Field mappings are stored as a flat list of pairs, and
 * GetMappings groups them into a dictionary of value lists, the same shape the two service config
 * types expose.
 */
using System;
using System.Collections.Generic;

namespace PELDEBEX.ServerCluster.Sync
{
	/// <summary>
	/// Key/value pair with public fields, kept in lists where the same key may appear more than
	/// once.
	/// </summary>
	[Serializable()]
	public class Mapping<T1, T2>
	{
		public T1 Key;
		public T2 Value;
		public Mapping() { }
		public Mapping(T1 item1, T2 item2) { this.Key = item1; this.Value = item2; }
	}

	[Serializable()]
	public class QuickBooksSyncConfig
	{
		public string QuickBooksURL { get; set; }
		public bool IsEnabled { get; set; }
		public Guid UserId { get; set; }
		public DateTime SrcLastSync { get; set; }
		public DateTime DestLastSync { get; set; }
		public int Interval { get; set; }
		public List<Mapping<string, string>> Mappings { get; set; }
		public List<Mapping<string, string>> PhoneSuffixes { get; set; }
		public UpdateMode PhoneAction { get; set; }
		public UpdateMode AddressAction { get; set; }
		public UpdateMode EmailAction { get; set; }
		public bool UpdateCustomFields { get; set; }
		public List<Guid> CompanyCategories { get; set; }
		public List<Guid> ContactCategories { get; set; }

		public QuickBooksSyncConfig()
		{
			this.IsEnabled = false;
			this.UserId = Guid.Empty;
			// Both last-sync times start at DateTime.MinValue, earlier than any real timestamp.
			this.SrcLastSync = DateTime.MinValue;
			this.DestLastSync = DateTime.MinValue;
			this.Interval = 3600;

			this.Mappings = new List<Mapping<string, string>>();
			this.PhoneSuffixes = new List<Mapping<string, string>>();
			this.PhoneAction = UpdateMode.NoAction;
			this.AddressAction = UpdateMode.NoAction;
			this.EmailAction = UpdateMode.NoAction;
			this.UpdateCustomFields = true;
			this.CompanyCategories = new List<Guid>();
			this.ContactCategories = new List<Guid>();
		}

		public Dictionary<string, List<string>> GetMappings()
		{
			var mapping = new Dictionary<string, List<string>>();
			// Mappings can still be set to null after construction, so a null list yields an empty
			// dictionary.
			if (this.Mappings == null)
				return mapping;

			foreach (var item in this.Mappings)
			{
				// Repeated keys are merged in list order. For example, ("Phone","Tel") then
				// ("Phone","Mobile") gives Phone mapped to [Tel, Mobile]. A null Key makes
				// ContainsKey throw.
				if (!mapping.ContainsKey(item.Key))
					mapping.Add(item.Key, new List<string> { item.Value });
				else
					mapping[item.Key].Add(item.Value);
			}
			return mapping;
		}
	
	}


	/// <summary>
	/// Carries the same user, phone, update-mode and category settings with mappings already
	/// grouped, and is not marked Serializable.
	/// </summary>
	public class InfoFloSyncServiceConfig
	{
		public Guid UserId { get; set; }
		public Dictionary<string, List<string>> Mappings { get; set; }
		public List<Mapping<string, string>> PhoneSuffixes { get; set; }
		public UpdateMode PhoneAction { get; set; }
		public UpdateMode AddressAction { get; set; }
		public UpdateMode EmailAction { get; set; }
		public bool UpdateCustomFields { get; set; }
		public List<Guid> CompanyCategories { get; set; }
		public List<Guid> ContactCategories { get; set; }
	}

	/// <summary>
	/// Pairs the QuickBooks URL with grouped mappings, for example the result of GetMappings.
	/// </summary>
	[Serializable()]
	public class QuickBooksSyncServiceConfig
	{
		public string QuickBooksURL { get; set; }
		public Dictionary<string, List<string>> Mappings { get; set; }
	}
}
