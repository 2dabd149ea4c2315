/*
 * Guild ranking panel. AppInit caches the TweenScale and puts the panel in the union mutex group.
 * Each InitUIData plays the tween forward and rebuilds the grid from the database's guild rank
 * list, and DestroyUIData rewinds the tween.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnionRankPanel : BasePanel
{
		public NGUIGridPopulator grid;
		private TweenScale tween;

		public override void AppInit (string panelName)
		{
				tween = this.gameObject.GetComponent<TweenScale> ();
				this.panelName = panelName;
				io.panelManager.SetPanelMutexType (this.panelName, "union");
		}

		public override void InitUIData ()
		{
				tween.PlayForward ();
				SetList ();
		}

		public override void DestroyUIData ()
		{
				tween.ResetToBeginning ();
		}

		public void SetList ()
		{
				List<IDataHolder> data = new List<IDataHolder> ();

				// Sorts the shared list in place, with unranked guilds (rank 0) after ranked ones:
				// ranks [0, 3, 1] become [1, 3, 0]. Only the sign of 100 and −100 matters.
				io.dbManager.gRankList.Sort (
					delegate(proto.pb_guild_list_one x, proto.pb_guild_list_one y) {
						if (x.rank == 0 && y.rank != 0) {
								return 100;
						} else if (x.rank != 0 && y.rank == 0) {
								return -100;
						} else
								return x.rank.CompareTo (y.rank);
					}
				);
				foreach (proto.pb_guild_list_one one in io.dbManager.gRankList) {
						Debug.Log ("rank " + one.rank);
						data.Add (ListItemData (one));
				}
				// The grid gets the whole list every time, in the sorted order.
				grid.Populate (data);
		}

		/// <summary>
		/// A guild's row data, also for the guild screen's list.
		/// </summary>
		public static UnionListItemData ListItemData (proto.pb_guild_list_one one)
		{
						UnionListItemData r = new UnionListItemData ();
						r.id = one.guild_id;
						r.guild_name = one.guild_name;
						r.level = one.level;
						r.create_time = one.create_time;
						r.member_num = one.member_num;
						r.member_max = one.member_max;

						// Rank 0 means no rank and is shown as "--".
						if (one.rank == 0) {
								r.rank = "--";
						} else {
								r.rank = one.rank.ToString ();
						}
						r.master = one.master_name;
						return r;
		}
}
