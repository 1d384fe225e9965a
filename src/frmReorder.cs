/*
 * Shows a dialog for reordering the network's machines, with one label per machine in a FlowPanel.
 * Each label's Tag keeps its original 0-based index. Clicking a label selects it, and the move
 * buttons shift its child index in the panel. Applying the order maps each original index to its
 * new 1-based position and passes that mapping to rete.reorderMacchine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutoLab
{
	/// <summary>
	/// Description of frmReorder.
	/// </summary>
	public partial class frmReorder : Form
	{
		private Rete rete;
		protected List<Label> oggetti = new List<Label>();
		public frmReorder(Rete r)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			rete = r;
			
			DrawItems();
		}
		protected void DrawItems()
		{
			for (int i = 0; i < rete.NumeroMacchine; i++)
			{
				Label l = new Label();
				l.BackColor = Color.White;
				l.BorderStyle = BorderStyle.FixedSingle;
				l.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
				l.Location = new Point(50 + 50*i, 50);
				l.Name = "lblOggetto" + i;
				l.Size = new Size(40, 40);
				l.Text = rete.getMacchina(i+1).Name;
				l.TextAlign = ContentAlignment.MiddleCenter;
				l.Tag = i;
				l.Click += new EventHandler(lblOggetto_Click);
				this.FlowPanel.Controls.Add(l);
				oggetti.Add(l);
			}
		}
		void cmdReorder_Click(object sender, EventArgs e)
		{
			int[] newOrder = new int[rete.NumeroMacchine];
			int j = 0;
			foreach (Label l in FlowPanel.Controls)
			{
				// FlowPanel.Controls is in display order. For example, labels tagged [2,0,1] give
				// newOrder[2]=1, newOrder[0]=2 and newOrder[1]=3.
				newOrder[int.Parse(l.Tag.ToString())] = j+1;
				j++;
			}
			rete.reorderMacchine(newOrder);
			this.Close();
		}
		
		protected Label currSelObj;
		protected int currSelObjIndex = -1;
		void lblOggetto_Click(object sender, EventArgs e)
		{
			Label l = (Label)sender;
			if (currSelObj != null)
				currSelObj.BackColor = Color.White;
			l.BackColor = Color.Green;
			currSelObj = l;
			// Tracks the selected label's current position in the panel, not its Tag.
			currSelObjIndex = FlowPanel.Controls.GetChildIndex(l);
		}
		
		void cmdMoveBefore_Click(object sender, EventArgs e)
		{
			// The index starts at -1, so this does nothing when no label is selected.
			if (currSelObjIndex > 0)
			{
				FlowPanel.Controls.SetChildIndex(currSelObj, --currSelObjIndex);
				FlowPanel.PerformLayout();
			}
		}
		
		void cmdMoveAfter_Click(object sender, EventArgs e)
		{
			// The null check is needed here because -1 would pass the upper-bound test.
			if (currSelObj != null && currSelObjIndex < rete.NumeroMacchine - 1)
			{
				FlowPanel.Controls.SetChildIndex(currSelObj, ++currSelObjIndex);
				FlowPanel.PerformLayout();
			}
		}
	}
}
