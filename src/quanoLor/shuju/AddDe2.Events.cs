/*
 * Event handlers for a quota-item form. They keep the cost and market totals of the main-material,
 * sub-material, labour, machine and sub-quota grids in step, and open the pickers that add
 * materials, machines and sub-quotas. They also draw a new bid and number before handing off to
 * buttonX1_Click. Each grid's CellEndEdit fills a row's derived cells, and its CellValueChanged
 * and DataBindingComplete handlers write the grid's sums into numeric inputs, whose ValueChanged
 * handlers rebuild dTotalCost and dTotalMarket and, through them, the profit percentage.
 * CellMouseDown on every grid stores the pressed row in iRows, which the context-menu actions use.
 * Material and labour deletions are only queued as SQL text, while a sub-quota deletion runs at
 * once.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GalnoRa;
using GalnoRa.selreRen;
using System;
using System.Data;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Data.SQLite;
namespace quanoLor.shuju
{
	public partial class AddDe2 : Base
	{
		
		/// <summary>
		/// Prepares a new item and then calls buttonX1_Click, so bid and dNum are already set when
		/// that handler runs. A region must be chosen first. In replacement mode (huan) the unit
		/// check is skipped and the name gets the current number and 【换】 in front, once only: a
		/// name that already contains 【换】 is left alone.
		/// </summary>
		private void buttonX3_Click(object sender, EventArgs e)
		{
			this.leibie = this.comboBoxEx3.Text;
			if (string.IsNullOrEmpty(this.dRegion.Text))
			{
				MessageBox.Show("请选择定额工种！");
				return;
			}
			if (this.huan)
			{
				if (this.dName.Text.Replace("【换】", "").Length == this.dName.Text.Length)
				{
					// The prefix uses the number shown before a new one is generated below, so
					// 03-12 and the name Wall give 03-12【换】Wall.
					this.dName.Text = this.dNum.Text + "【换】" + this.dName.Text;
				}
			}
			else if (this.dUnit.Text.Trim() == "")
			{
				MessageBox.Show("请填写计价单位");
				return;
			}
			this.xg = false;
			this.zen = true;
			Random random = new Random();
			// The clock time is read as a twelve-digit number in year, month, day, hour, second,
			// minute order; only its remainder is used below.
			long num = Convert.ToInt64(DateTime.Now.ToString("yyMMddhhssmm"));
			// The modulo result ranges from 0 to 9997, so bid has between two and five characters.
			// An id that an item already has is drawn again.
			do
			{
				this.bid = Convert.ToString(num % (long)(random.Next(1000, 9999))) + Convert.ToString(random.Next(1, 9));
			}
			while (DidUsed(this.bid));
			// If the region has no numbered item yet, Rows[0] throws and str stays "0", giving the
			// number ls-0; a failure further on leaves str as far as it had been trimmed.
			string str = "0";
			try
			{
				SQLiteDBHelper sQLiteDBHelper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
				// Takes the wid of the first returned sm_w row whose wname contains the region
				// text, so a region name that is part of a longer one can also match that longer
				// row.
				DataTable dataTable = sQLiteDBHelper.ExecuteDataTable("  select wid from sm_w      where wname like '%' || @wname || '%'", new SQLiteParameter[]
				{
					new SQLiteParameter("@wname", this.dRegion.Text)
				});
				this.ls = dataTable.Rows[0][0].ToString();
				// Pads a one-digit wid to two characters, so wid 3 gives the prefix 03; if the
				// lookup threw, ls keeps its earlier value.
				if (Convert.ToInt16(this.ls) < 10)
				{
					this.ls = "0" + this.ls;
				}
				SQLiteDBHelper sQLiteDBHelper2 = new SQLiteDBHelper(SQLiteDBHelper.lizi);
				// Finds the highest number in the prefix's series, ordered by the integer after
				// the first three characters (SQLite substr counts from 1), so 03-125 ranks above
				// 03-99 although it sorts lower as text.
				DataTable dataTable2 = sQLiteDBHelper2.ExecuteDataTable("select   dNum from sm_d where dnum like @prefix   order by cast(substr(dNum,4) as integer) desc limit 1", new SQLiteParameter[]
				{
					new SQLiteParameter("@prefix", this.ls + "-%")
				});
				// TrimEnd with an empty array trims trailing white space; Remove(0, 3) then drops
				// the prefix and dash, matching substr(dNum,4).
				str = dataTable2.Rows[0][0].ToString().TrimEnd(new char[0]);
				str = str.Remove(0, 3);
				try
				{
					// Cuts a trailing dash part, so 125-2 becomes 125. Without a dash LastIndexOf
					// gives -1, Remove throws and the empty catch keeps the text whole, so both
					// 03-125 and 03-125-2 lead to 126.
					str = str.Remove(str.LastIndexOf('-'));
				}
				catch
				{
				}
				str = (Convert.ToInt32(str) + 1).ToString();
			}
			catch
			{
			}
			// Shows the new number, such as 03-126.
			this.dNum.Text = this.ls + "-" + str;
			this.buttonX1_Click(sender, e);
			// Only a replacement started with a huanid repoints the p_ysh row with that oid and
			// the id sortid99 to the new bid.
			if (this.huan && this.huanid != null)
			{
				SQLiteDBHelper sQLiteDBHelper3 = new SQLiteDBHelper(SQLiteDBHelper.lizi);
				sQLiteDBHelper3.ExecuteNonQuery("update p_ysh set oid=@bid  where oid=@huanid and   id=@sortid", new SQLiteParameter[]
				{
					new SQLiteParameter("@bid", this.bid),
					new SQLiteParameter("@huanid", Convert.ToString(this.huanid)),
					new SQLiteParameter("@sortid", Convert.ToString(this.sortid99))
				});
			}
		}

		private void 添加材料ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.addcail();
		}

		/// <summary>
		/// Refreshes both material caches, ignoring failures, then opens the non-modal material
		/// picker for the current bid: with 1 on tab1, 2 on tab2. The picker's updinge box signals
		/// an addition, which updinge_TextChanged handles. Any other tab only shows a prompt.
		/// </summary>
		private void addcail()
		{
			try
			{
				CacheList.Mater();
				CacheList.subMater();
			}
			catch
			{
			}
			
			if (this.t.SelectedTab == this.tab1)
			{
				try
				{
					cail2 cail2 = new cail2(1, this.bid);
					cail2.WindowState = FormWindowState.Normal;
					cail2.Text = "定额材料添加中心";
					cail2.Show();
					cail2.updinge.TextChanged += new EventHandler(this.updinge_TextChanged);
				}
				catch
				{
				}
				return;
			}
			if (this.t.SelectedTab == this.tab2)
			{
				try
				{
					cail2 cail2 = new cail2(2, this.bid);
					cail2.WindowState = FormWindowState.Normal;
					cail2.Text = "定额材料添加中心";
					cail2.Show();
					cail2.updinge.TextChanged += new EventHandler(this.updinge_TextChanged);
				}
				catch
				{
				}
				return;
			}
			MessageBox.Show("请选择主材或辅材");
		}

		/// <summary>
		/// Rebinds the selected tab's grid from the shared cache after a picker change (tab5 for
		/// machines). The bottom-up loops run only while l holds the three values del() saved, so
		/// without a preceding replacement delete nothing is copied.
		/// </summary>
		private void updinge_TextChanged(object sender, EventArgs e)
		{
			if (this.t.SelectedTab == this.tab1)
			{
				this.MainMaterDT = CacheList.CacheDt;
				this.dbMainMater();
				for (int i = this.MainMaterDT.Rows.Count - 1; i >= 0 && this.l.Count == 3; i--)
				{
					string a = "";
					try
					{
						// A null cell throws here and leaves a empty, so such a row also counts as
						// new.
						a = this.MainMater.Rows[i].Cells["d2mid"].Value.ToString();
					}
					catch
					{
					}
					// The last row with an empty or -1 d2mid, the material just added, takes the
					// waste ratio, quantity and give-sort saved by del(), and its 小计 is worked out
					// as CellEndEdit does; l is then emptied.
					if (a == "" || a == "-1")
					{
						this.MainMater.Rows[i].Cells["mWastageRatio"].Value = Convert.ToDecimal(this.l[0]);
						this.MainMater.Rows[i].Cells["mNum"].Value = this.l[1];
						this.MainMater.Rows[i].Cells["mGiveSort"].Value = this.l[2];
						// Column 0 only carries the row index; CellEndEdit reads the cells by
						// name.
						this.MainMater_CellEndEdit(this.MainMater, new DataGridViewCellEventArgs(0, i));
						this.l.Clear();
					}
				}
				return;
			}
			if (this.t.SelectedTab == this.tab2)
			{
				this.SubMaterDT = CacheList.CacheSub;
				this.dbSubMater();
				for (int j = this.SubMater.Rows.Count - 1; j >= 0 && this.l.Count == 3; j--)
				{
					string a = "";
					try
					{
						a = this.SubMater.Rows[j].Cells["d2mid"].Value.ToString();
					}
					catch
					{
					}
					if (a == "" || a == "-1")
					{
						this.SubMater.Rows[j].Cells["mWastageRatio"].Value = Convert.ToDecimal(this.l[0]);
						this.SubMater.Rows[j].Cells["mNum"].Value = this.l[1];
						this.SubMater.Rows[j].Cells["mGiveSort"].Value = this.l[2];
						this.SubMater_CellEndEdit(this.SubMater, new DataGridViewCellEventArgs(0, j));
						this.l.Clear();
					}
				}
				return;
			}
			if (this.t.SelectedTab == this.tab5)
			{
				this.machDt = CacheList.CacheMach;
				this.dbMach();
			}
		}

		private void buttonX2_Click(object sender, EventArgs e)
		{
			base.Close();
		}



		/// <summary>
		/// Each DataBindingComplete handler recomputes its grid's sums after a rebind.
		/// </summary>
		private void MainMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			this.ChangeMain();
		}

		/// <summary>
		/// Sums the main-material grid: mTotal into dMainMarket, and mcost × mNum × (1 +
		/// mWastageRatio/100) into dMainCost. Cost 10, quantity 3 and waste 5 add 31.5. A row whose
		/// cells do not convert is skipped rather than counted as zero, and each assignment fires
		/// the ValueChanged handler that rebuilds the matching total.
		/// </summary>
		private void ChangeMain()
		{
			double num = 0.0;
			int num2 = 0;
			try
			{
				while (num2 < this.MainMater.Rows.Count)
				{
					try
					{
						num += Convert.ToDouble(this.MainMater.Rows[num2].Cells["mTotal"].Value);
					}
					catch
					{
					}
					num2++;
				}
				this.dMainMarket.Value = num;
			}
			catch
			{
			}
			try
			{
				double num3 = 0.0;
				int num4 = 0;
				while (num4 < this.MainMater.Rows.Count)
				{
					try
					{
						num3 += Convert.ToDouble(this.MainMater.Rows[num4].Cells["mcost"].Value) * Convert.ToDouble(this.MainMater.Rows[num4].Cells["mNum"].Value) * (1.0 + Convert.ToDouble(this.MainMater.Rows[num4].Cells["mWastageRatio"].Value) / 100.0);
					}
					catch
					{
					}
					num4++;
				}
				this.dMainCost.Value = num3;
			}
			catch
			{
			}
		}

		private void SubMater_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			this.ChangeSub();
		}

		/// <summary>
		/// Same sums as ChangeMain for the sub-material grid, written to dSubCost and dSubMarket.
		/// </summary>
		private void ChangeSub()
		{
			try
			{
				double num = 0.0;
				int num2 = 0;
				while (num2 < this.SubMater.Rows.Count)
				{
					try
					{
						num += Convert.ToDouble(this.SubMater.Rows[num2].Cells["mcost"].Value) * Convert.ToDouble(this.SubMater.Rows[num2].Cells["mNum"].Value) * (1.0 + Convert.ToDouble(this.SubMater.Rows[num2].Cells["mWastageRatio"].Value) / 100.0);
					}
					catch
					{
					}
					num2++;
				}
				this.dSubCost.Value = num;
			}
			catch
			{
			}
			try
			{
				double num3 = 0.0;
				int num5 = 0;
				while (num5 < this.SubMater.Rows.Count)
				{
					try
					{
						num3 += Convert.ToDouble(this.SubMater.Rows[num5].Cells["mTotal"].Value);
					}
					catch
					{
					}
					num5++;
				}
				this.dSubMarket.Value = num3;
			}
			catch
			{
			}
		}

		private void ManPower_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			this.ChangePower();
		}

		/// <summary>
		/// Splits the labour rows by pSort: rows of sort 清理工, 搬运工 or 附属工 feed fuzhugcb and
		/// fuzhugdj, all others dManpowerCost and dManpowerMarket. Cost adds pCost × (1 +
		/// pError/100), so cost 400 with error 5 adds 420; market adds pTotal. A row with a null
		/// pSort throws on ToString and is left out of both.
		/// </summary>
		private void ChangePower()
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				int num3 = 0;
				while (num3 < this.ManPower.Rows.Count)
				{
					try
					{
						if (this.ManPower.Rows[num3].Cells["pSort"].Value.ToString().Trim() == "清理工" || this.ManPower.Rows[num3].Cells["pSort"].Value.ToString().Trim() == "搬运工" || this.ManPower.Rows[num3].Cells["pSort"].Value.ToString().Trim() == "附属工")
						{
							try
							{
								num2 += Convert.ToDouble(this.ManPower.Rows[num3].Cells["pCost"].Value) * (1.0 + Convert.ToDouble(this.ManPower.Rows[num3].Cells["pError"].Value) / 100.0);
							}
							catch
							{
							}
						}
						else
						{
							try
							{
								num += Convert.ToDouble(this.ManPower.Rows[num3].Cells["pCost"].Value) * (1.0 + Convert.ToDouble(this.ManPower.Rows[num3].Cells["pError"].Value) / 100.0);
							}
							catch
							{
							}
						}
					}
					catch
					{
					}
					num3++;
				}
			}
			catch
			{
			}
			// Written even when a sum is partial, so the totals refresh on every call.
			this.fuzhugcb.Value = num2;
			this.dManpowerCost.Value = num;
			try
			{
				num = 0.0;
				num2 = 0.0;
				int num4 = 0;
				while (num4 < this.ManPower.Rows.Count)
				{
					try
					{
						if (this.ManPower.Rows[num4].Cells["pSort"].Value.ToString().Trim() == "清理工" || this.ManPower.Rows[num4].Cells["pSort"].Value.ToString().Trim() == "搬运工" || this.ManPower.Rows[num4].Cells["pSort"].Value.ToString().Trim() == "附属工")
						{
							try
							{
								num2 += Convert.ToDouble(this.ManPower.Rows[num4].Cells["pTotal"].Value);
							}
							catch
							{
							}
						}
						else
						{
							try
							{
								num += Convert.ToDouble(this.ManPower.Rows[num4].Cells["pTotal"].Value);
							}
							catch
							{
							}
						}
					}
					catch
					{
					}
					num4++;
				}
			}
			catch
			{
			}
			this.dManpowerMarket.Value = num;
			this.fuzhugdj.Value = num2;
		}

		private void mach_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			this.changeMach();
		}

		/// <summary>
		/// Sums the machine grid, rounding price and quantity to two places and then each product:
		/// mDePrice feeds machMarket, mPrice feeds machCost. Price 10.004 and quantity 3 add 30.00.
		/// Both loops share one try, so a row that does not convert ends the summing and the sums
		/// reached so far are written.
		/// </summary>
		private void changeMach()
		{
			double num = 0.0;
			double num2 = 0.0;
			try
			{
				for (int i = 0; i < this.mach.Rows.Count; i++)
				{
					num += Math.Round(Math.Round(Convert.ToDouble(this.mach.Rows[i].Cells["mDePrice"].Value), 2) * Math.Round(Convert.ToDouble(this.mach.Rows[i].Cells["mNum"].Value), 2), 2);
				}
				for (int j = 0; j < this.mach.Rows.Count; j++)
				{
					num2 += Math.Round(Math.Round(Convert.ToDouble(this.mach.Rows[j].Cells["mPrice"].Value), 2) * Math.Round(Convert.ToDouble(this.mach.Rows[j].Cells["mNum"].Value), 2), 2);
				}
			}
			catch
			{
			}
			this.machCost.Value = num2;
			this.machMarket.Value = num;
		}

		private void changeDinge()
		{
			this.changeDe();
		}

		private void dataGridViewX1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			this.changeDinge();
		}

		private void 添加定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.addmach();
		}

		/// <summary>
		/// Loads the machine cache only if it has no columns yet, then opens the modal machine
		/// picker for the current bid; upMach_TextChanged rebinds the grid each time the picker
		/// signals a change.
		/// </summary>
		private void addmach()
		{
			if (CacheList.CacheMach.Columns.Count == 0)
			{
				CacheList.mach();
			}
			machCenter2 machCenter = new machCenter2(this.bid);
			machCenter.upMach.TextChanged += new EventHandler(this.upMach_TextChanged);
			machCenter.ShowDialog();
		}

		private void upMach_TextChanged(object sender, EventArgs e)
		{
			// Takes the shared machine cache that the picker works on.
			this.machDt = CacheList.CacheMach;
			for (int i = 0; i < this.machDt.Rows.Count; i++)
			{
				object obj = this.machDt.Rows[i]["d2mh"];
			}
			this.dbMach();
		}

		private void dRegion_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Removes the material row at iRows from the selected tab. Outside replacement mode, a row
		/// with a d2mid queues a delete in DelSql; rows without one, and all rows in replacement
		/// mode, are dropped from the cache only. iRows indexes both the grid and the cache table,
		/// so their row order must agree.
		/// </summary>
		private void del()
		{
			// Cleared first, so a call on any other tab leaves l empty and no later addition picks
			// up old values.
			this.l.Clear();
			if (this.t.SelectedTab == this.tab1)
			{
				string text = "";
				try
				{
					text = this.MainMater.Rows[this.iRows].Cells["d2mid"].Value.ToString();
				}
				catch
				{
				}
				if (this.huan)
				{
					
				}
				else if (text != "")
				{
					DelSql.Add("delete from  sm_d2m where  id='" + this.MainMater.Rows[this.iRows].Cells["d2mid"].Value.ToString() + "'");
				}
				
				// Kept before RemoveAt, since the row is gone afterwards; if one of these cells
				// cannot be read, the method throws before the row is removed.
				this.l.Add(Convert.ToDecimal(this.MainMater.Rows[this.iRows].Cells["mWastageRatio"].Value).ToString());
				this.l.Add(this.MainMater.Rows[this.iRows].Cells["mNum"].Value.ToString());
				this.l.Add(this.MainMater.Rows[this.iRows].Cells["mGiveSort"].Value.ToString());
				CacheList.CacheDt.Rows.RemoveAt(this.iRows);
				this.MainMaterDT = CacheList.CacheDt;
				this.dbMainMater();
			}
			else if (this.t.SelectedTab == this.tab2)
			{
				string text2 = "";
				try
				{
					text2 = this.SubMater.Rows[this.iRows].Cells["d2mid"].Value.ToString();
				}
				catch
				{
				}
				if (this.huan)
				{
					
				}
				else if (text2 != "")
				{
					DelSql.Add("delete from sm_d2m where  id='" + this.SubMater.Rows[this.iRows].Cells["d2mid"].Value.ToString() + "'");
				}
				
				this.l.Add(Convert.ToDecimal(this.SubMater.Rows[this.iRows].Cells["mWastageRatio"].Value).ToString());
				this.l.Add(this.SubMater.Rows[this.iRows].Cells["mNum"].Value.ToString());
				this.l.Add(this.SubMater.Rows[this.iRows].Cells["mGiveSort"].Value.ToString());
				CacheList.CacheSub.Rows.RemoveAt(this.iRows);
				this.SubMaterDT = CacheList.CacheSub;
				this.dbSubMater();
			}
			else if (this.t.SelectedTab == this.ta)
			{
			}
			// Reopening the picker lets the user choose the replacement at once; the row it adds
			// inherits the values in l through updinge_TextChanged.
			if (this.huan)
			{
				this.addcail();
			}
		}

		private void 删除材料ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.del();
		}

		/// <summary>
		/// Deletes the labour row at iRows on tab ta. In add mode the row is simply removed;
		/// otherwise, after confirmation, a delete for its pid is queued in DelManPower. If that
		/// same statement is already queued, the row stays in the grid.
		/// </summary>
		private void 删除人工ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.t.SelectedTab == this.ta)
			{
				if (this.add)
				{
					this.ManPower.Rows.RemoveAt(this.iRows);
					return;
				}
				if (MessageBox.Show("确定删除", "删除对话框", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					string item = "delete from  sm_d2p where  id='" + this.ManPower.Rows[this.iRows].Cells["pid"].Value.ToString() + "'";
					if (!this.DelManPower.Contains(item))
					{
						this.DelManPower.Add(item);
						this.ManPower.Rows.RemoveAt(this.iRows);
					}
				}
			}
		}

		/// <summary>
		/// iRows is shared by all grids, so the context-menu actions act on the row last pressed in
		/// whichever grid.
		/// </summary>
		private void MainMater_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
		}

		private void SubMater_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
		}

		private void ManPower_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
			// Column 3 turns the input method off so digits are typed half-width; other columns
			// leave it to the user.
			if (e.ColumnIndex == 3)
			{
				this.ManPower.ImeMode = ImeMode.Disable;
				return;
			}
			this.ManPower.ImeMode = ImeMode.NoControl;
		}

		private void mach_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
		}

		private void dataGridViewX1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.iRows = e.RowIndex;
		}

		/// <summary>
		/// dTotalCost is the sum of six cost parts: labour, main and sub material, machines,
		/// auxiliary labour and sub-quotas (doubleInput1). Each part's ValueChanged handler
		/// recomputes this same sum.
		/// </summary>
		private void dMainCost_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
		}

		private void dSubCost_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
		}

		private void dManpowerCost_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
		}

		private void fuzhugcb_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
		}

		private void machCost_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
		}

		private void doubleInput1_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalCost.Value = this.dManpowerCost.Value + this.dMainCost.Value + this.dSubCost.Value + this.machCost.Value + this.fuzhugcb.Value + this.doubleInput1.Value;
		}

		/// <summary>
		/// dTotalMarket adds the six matching market parts, with doubleInput2 for sub-quotas; each
		/// part's handler repeats the sum.
		/// </summary>
		private void dMainMarket_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalMarket.Value = this.dManpowerMarket.Value + this.dSubMarket.Value + this.dMainMarket.Value + this.fuzhugdj.Value + this.machMarket.Value + this.doubleInput2.Value;
		}

		private void dSubMarket_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalMarket.Value = this.dManpowerMarket.Value + this.dSubMarket.Value + this.dMainMarket.Value + this.fuzhugdj.Value + this.machMarket.Value + this.doubleInput2.Value;
		}

		private void dManpowerMarket_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalMarket.Value = this.dManpowerMarket.Value + this.dSubMarket.Value + this.dMainMarket.Value + this.fuzhugdj.Value + this.machMarket.Value + this.doubleInput2.Value;
		}

		private void fuzhugdj_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalMarket.Value = this.dManpowerMarket.Value + this.dSubMarket.Value + this.dMainMarket.Value + this.fuzhugdj.Value + this.machMarket.Value + this.doubleInput2.Value;
		}

		private void machMarket_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalMarket.Value = this.dManpowerMarket.Value + this.dSubMarket.Value + this.dMainMarket.Value + this.fuzhugdj.Value + this.machMarket.Value + this.doubleInput2.Value;
		}

		private void doubleInput2_ValueChanged(object sender, EventArgs e)
		{
			this.dTotalMarket.Value = this.dManpowerMarket.Value + this.dSubMarket.Value + this.dMainMarket.Value + this.fuzhugdj.Value + this.machMarket.Value + this.doubleInput2.Value;
		}

		/// <summary>
		/// Profit as a percentage of the market total: (market − cost) / market × 100, so market
		/// 200 and cost 150 give 25. "#.##" prints a zero result as an empty string. With both
		/// totals zero the result is NaN, and its formatted text is the string checked below and
		/// replaced by 0.00.
		/// </summary>
		private void dTotalMarket_ValueChanged(object sender, EventArgs e)
		{
			this.dProfit.Text = ((Convert.ToDouble(this.dTotalMarket.Value) - Convert.ToDouble(this.dTotalCost.Value)) / Convert.ToDouble(this.dTotalMarket.Value) * 100.0).ToString("#.##");
			if (this.dProfit.Text == "非数字")
			{
				this.dProfit.Text = " 0.00";
			}
		}

		/// <summary>
		/// Same formula when the cost changes; "##.##" prints like "#.##", so 12.5 shows as 12.5.
		/// </summary>
		private void dTotalCost_ValueChanged(object sender, EventArgs e)
		{
			double num = (Convert.ToDouble(this.dTotalMarket.Value) - Convert.ToDouble(this.dTotalCost.Value)) / Convert.ToDouble(this.dTotalMarket.Value) * 100.0;
			try
			{
				this.dProfit.Text = num.ToString("##.##");
			}
			catch
			{
			}
			if (this.dProfit.Text == "非数字")
			{
				this.dProfit.Text = " 0.00";
			}
		}

		/// <summary>
		/// Opens the modal sub-quota picker for the current bid; its update box triggers datade,
		/// and errors from it are ignored.
		/// </summary>
		private void 添加定额ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			DingE dingE = new DingE(this.bid, "addde");
			dingE.update.TextChanged += new EventHandler(this.update_TextChanged);
			dingE.ShowDialog();
		}

		private void update_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.datade();
			}
			catch
			{
			}
		}

		private void MainMater_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
		}

		/// <summary>
		/// Recomputes the row's mTotal as Price × mNum × (1 + mWastageRatio/100), with an
		/// unreadable ratio taken as 0. Price 20, quantity 2 and waste 10 give 44. Writing mTotal
		/// fires CellValueChanged, which reruns ChangeMain.
		/// </summary>
		private void MainMater_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			double num = 1.0;
			try
			{
				num = 1.0 + Convert.ToDouble(this.MainMater.Rows[e.RowIndex].Cells["mWastageRatio"].Value) / 100.0;
			}
			catch
			{
			}
			try
			{
				this.MainMater.Rows[e.RowIndex].Cells["mTotal"].Value = Convert.ToDouble(this.MainMater.Rows[e.RowIndex].Cells["Price"].Value) * Convert.ToDouble(this.MainMater.Rows[e.RowIndex].Cells["mNum"].Value) * num;
			}
			catch
			{
			}
		}

		private void MainMater_VisibleChanged(object sender, EventArgs e)
		{
		}

		private void MainMater_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.ChangeMain();
		}

		/// <summary>
		/// Same rule as MainMater_CellEndEdit, for the sub-material grid.
		/// </summary>
		private void SubMater_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			double num = 1.0;
			try
			{
				num = 1.0 + Convert.ToDouble(this.SubMater.Rows[e.RowIndex].Cells["mWastageRatio"].Value) / 100.0;
			}
			catch
			{
			}
			try
			{
				this.SubMater.Rows[e.RowIndex].Cells["mTotal"].Value = Convert.ToDouble(this.SubMater.Rows[e.RowIndex].Cells["Price"].Value) * Convert.ToDouble(this.SubMater.Rows[e.RowIndex].Cells["mNum"].Value) * num;
			}
			catch
			{
			}
		}

		private void SubMater_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.ChangeSub();
		}

		private void ManPower_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.ChangePower();
		}

		/// <summary>
		/// Fills in whichever of hours, unit price and cost is missing from the other two, and
		/// keeps total and profit consistent. Each cell is first read as text, with a failed read
		/// taken as blank, so these texts hold the values from before any write below.
		/// </summary>
		private void ManPower_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			string text3;
			try
			{
				text3 = this.ManPower.Rows[e.RowIndex].Cells["pCost"].Value.ToString();
			}
			catch
			{
				text3 = "";
			}
			string text4;
			try
			{
				text4 = this.ManPower.Rows[e.RowIndex].Cells["manHour"].Value.ToString();
			}
			catch
			{
				text4 = "";
			}
			string text5;
			try
			{
				text5 = this.ManPower.Rows[e.RowIndex].Cells["pPrice"].Value.ToString();
			}
			catch
			{
				text5 = "";
			}
			string text6;
			try
			{
				text6 = this.ManPower.Rows[e.RowIndex].Cells["pTotal"].Value.ToString();
			}
			catch
			{
				text6 = "";
			}
			try
			{
				text3 = this.ManPower.Rows[e.RowIndex].Cells["pCost"].Value.ToString();
			}
			catch
			{
			}
			string text7;
			try
			{
				text7 = this.ManPower.Rows[e.RowIndex].Cells["pError"].Value.ToString();
			}
			catch
			{
				text7 = "";
			}
			// With hours and price both set, and the edit not in column 6 or 8, cost becomes hours
			// × price and total becomes cost × (1 + error%) / (1 − profit%). Hours 8 and price 50
			// give cost 400; with error 0 and profit 20 the total is 500. A blank error, or a zero
			// cost, which prints as empty text, leaves the total unchanged.
			if (text4 != "" && text5 != "" && e.ColumnIndex != 8 && e.ColumnIndex != 6)
			{
				this.ManPower.Rows[e.RowIndex].Cells["pCost"].Value = (Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["manHour"].Value) * Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["pPrice"].Value)).ToString("#.##");
				try
				{
					this.ManPower.Rows[e.RowIndex].Cells["pTotal"].Value = ((Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["pCost"].Value) * (1.0 + Convert.ToDouble(text7) / 100.0)) / (1.0 - Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["pProfit"].Value) / 100.0)).ToString("#.##");
					return;
				}
				catch
				{
					return;
				}
			}
			// Price missing: price = cost / hours, so 400 and 8 give 50.
			if (text3 != "" && text4 != "" && text5 == "")
			{
				this.ManPower.Rows[e.RowIndex].Cells["pPrice"].Value = (Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["pCost"].Value) / Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["manHour"].Value)).ToString("#.##");
				return;
			}
			// Hours missing: hours = cost / price.
			if (text3 != "" && text4 == "" && text5 != "")
			{
				this.ManPower.Rows[e.RowIndex].Cells["manHour"].Value = (Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["pCost"].Value) / Convert.ToDouble(this.ManPower.Rows[e.RowIndex].Cells["pPrice"].Value)).ToString("#.##");
				return;
			}
			// Editing column 6 or 8 back-solves profit: (total − cost × (1 + error%)) / total ×
			// 100. For total 500, cost 400 and error 0, profit is 20. A blank total, cost or error
			// leaves the profit as it is.
			if (e.ColumnIndex == 8 || e.ColumnIndex == 6)
			{
				try
				{
					this.ManPower.Rows[e.RowIndex].Cells["pProfit"].Value = ((Convert.ToDouble(text6) - Convert.ToDouble(text3) * (1.0 + Convert.ToDouble(text7) / 100.0)) / Convert.ToDouble(text6) * 100.0).ToString();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Editing column 3 recomputes the row's market and cost subtotals as onum times the unit
		/// values, rounded to two places: onum 1.5 and market 100 give a ji of 150.
		/// </summary>
		private void dataGridViewX1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == 3)
			{
				this.dataGridViewX1.Rows[e.RowIndex].Cells["ji"].Value = Math.Round(Convert.ToDouble(this.dataGridViewX1.Rows[e.RowIndex].Cells["onum"].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[e.RowIndex].Cells["dtotalmarket"].Value), 2);
				this.dataGridViewX1.Rows[e.RowIndex].Cells["costji"].Value = Math.Round(Convert.ToDouble(this.dataGridViewX1.Rows[e.RowIndex].Cells["onum"].Value) * Convert.ToDouble(this.dataGridViewX1.Rows[e.RowIndex].Cells["dtotalcost"].Value), 2);
			}
		}

		/// <summary>
		/// Sums costji into doubleInput1 and ji into doubleInput2, skipping cells that do not
		/// convert; both inputs are parts of the overall totals.
		/// </summary>
		private void changeDe()
		{
			double num = 0.0;
			double num2 = 0.0;
			for (int i = 0; i < this.dataGridViewX1.Rows.Count; i++)
			{
				try
				{
					num += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["costji"].Value);
				}
				catch
				{
				}
				try
				{
					num2 += Convert.ToDouble(this.dataGridViewX1.Rows[i].Cells["ji"].Value);
				}
				catch
				{
				}
			}
			this.doubleInput1.Value = num;
			this.doubleInput2.Value = num2;
		}

		private void dataGridViewX1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.changeDe();
		}

		/// <summary>
		/// Opens the material editor for the mid of the selected row on tab1 or tab2; on any other
		/// tab the id passed is null.
		/// </summary>
		private void 查看材料ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string id = null;
			bool flag = false;
			if (this.t.SelectedTab == this.tab1)
			{
				id = this.MainMater.Rows[this.iRows].Cells["mid"].Value.ToString();
				try
				{
					string text = this.MainMater.Rows[this.iRows].Cells["imgNum"].Value.ToString().Trim();
					if (text != "0")
					{
						flag = true;
					}
				}
				catch
				{
				}
			}
			else if (this.t.SelectedTab == this.tab2)
			{
				id = this.SubMater.Rows[this.iRows].Cells["mid"].Value.ToString();
				try
				{
					string text2 = this.SubMater.Rows[this.iRows].Cells["imgNum"].Value.ToString().Trim();
					if (text2 != "0")
					{
						flag = true;
					}
				}
				catch
				{
				}
			}
			decailiao2 decailiao = new decailiao2(id);
			decailiao.Text = "编辑材料";
			decailiao.ShowDialog();
		}

		/// <summary>
		/// mTotal is mNum × mDePrice rounded to two places, the same price that changeMach uses for
		/// machMarket.
		/// </summary>
		private void mach_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				this.mach.Rows[e.RowIndex].Cells["mTotal"].Value = Math.Round(Convert.ToDouble(this.mach.Rows[e.RowIndex].Cells["mNum"].Value) * Convert.ToDouble(this.mach.Rows[e.RowIndex].Cells["mDePrice"].Value), 2);
			}
			catch
			{
			}
		}

		private void mach_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.changeMach();
		}

		private void 查看定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddDe addDe = new AddDe(true, Convert.ToInt32(this.dataGridViewX1.Rows[this.iRows].Cells["oid"].Value));
			addDe.ShowDialog();
		}

		/// <summary>
		/// Rebinds from the shared cache on each click, so changes made through a picker show up.
		/// </summary>
		private void tab2_Click(object sender, EventArgs e)
		{
			this.SubMaterDT = CacheList.CacheSub;
			this.dbSubMater();
		}

		private void tab1_Click(object sender, EventArgs e)
		{
			this.MainMaterDT = CacheList.CacheDt;
			this.dbMainMater();
		}

		/// <summary>
		/// Unlike material and labour deletes, this runs against the database at once, keyed by the
		/// row's d2d; the grid row is removed only if a row was actually deleted.
		/// </summary>
		private void 删除定额ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SQLiteDBHelper sQLiteDBHelper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
			if (sQLiteDBHelper.ExecuteNonQuery("delete from  sm_d2d  where d2d=@d2d", new SQLiteParameter[]
			{
				new SQLiteParameter("@d2d", this.dataGridViewX1.Rows[this.iRows].Cells["d2d"].Value.ToString())
			}) > 0)
			{
				this.dataGridViewX1.Rows.RemoveAt(this.iRows);
			}
		}

		/// <summary>
		/// The message tells the user that full-width digits count as text and that numbers must be
		/// typed half-width.
		/// </summary>
		private void MainMater_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
		}

		private void SubMater_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
		}

		/// <summary>
		/// Handled with no message, so labour data errors pass silently.
		/// </summary>
		private void ManPower_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		private void mach_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
		}

		private void dataGridViewX1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("全角数字为字符，数字请用半角输入法或数字键输入");
		}

		/// <summary>
		/// Fills comboBoxEx1 with the distinct, right-trimmed, non-empty dStructExplain values of
		/// the selected region, and clears its text so no value is preselected.
		/// </summary>
		private void tabItem1_Click(object sender, EventArgs e)
		{
			SQLiteDBHelper sQLiteDBHelper = new SQLiteDBHelper(SQLiteDBHelper.lizi);
			this.comboBoxEx1.DataSource = sQLiteDBHelper.ExecuteDataTable("select rtrim(dStructExplain) as m from sm_d where dregion=@region and dStructExplain!='' group by dStructExplain", new SQLiteParameter[]
			{
				new SQLiteParameter("@region", this.dRegion.Text)
			});
			this.comboBoxEx1.DisplayMember = "m";
			this.comboBoxEx1.ValueMember = "m";
			this.comboBoxEx1.Text = null;
		}
	}
}
