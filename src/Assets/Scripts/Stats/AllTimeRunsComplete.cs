/*
 * Lazily created singleton whose Value reads and writes the saved all-time count of completed runs
 * in PlayerPrefs, reading 0 when unset.
 */
using UnityEngine;

namespace StatsRecords {
	public class AllTimeRunsComplete {
		private static AllTimeRunsComplete instance;

		public static AllTimeRunsComplete getInstance() {
			if (instance == null) {
				instance = new AllTimeRunsComplete();
			}
			return instance;
		}

		public int Value {
			get { return PlayerPrefs.GetInt("AllTimeRunsComplete"); }
			set { PlayerPrefs.SetInt("AllTimeRunsComplete", value); }
		}
	}
}
