namespace HarmoCapture3
{
	public partial class FormView : System.Windows.Forms.Form
	{
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void radioVfDivMethod_CheckedChanged(object sender, System.EventArgs e) //画面分割指定チェンジアクション
		{
			int x, y;
			stLocate[] addpos = new stLocate[4];

			x = panelViewVfBase.Width;
			y = panelViewVfBase.Height;

			if (radioVfDivMethod_3.Checked)
			{
				addpos[0].x = 0;		addpos[0].y = 0;
				addpos[1].x = 0;		addpos[1].y = y / 3;
				addpos[2].x = 0;		addpos[2].y = y * 2 / 3;
			}
			else
			{
				addpos[0].x = 0;		addpos[0].y = 0;
				addpos[1].x = x / 2;	addpos[1].y = 0;
				addpos[2].x = 0;		addpos[2].y = y / 2;
				addpos[3].x = x / 2;	addpos[3].y = y / 2;
			}

			if (radioVfDivMethod_1.Checked) //１分割
			{
				panelVfArea1Base.Visible = true;
				panelVfArea2Base.Visible = false;
				panelVfArea3Base.Visible = false;
				panelVfArea4Base.Visible = false;

				panelVfArea1Base.Location = new System.Drawing.Point(addpos[0].x, addpos[0].y);		
				panelVfArea1Base.Width = x;
				panelVfArea1Base.Height = y;
				panelVfArea1Base_Resize(null, null);
			}
			else if (radioVfDivMethod_2.Checked) //２分割
			{
				panelVfArea1Base.Visible = true;
				panelVfArea2Base.Visible = true;
				panelVfArea3Base.Visible = false;
				panelVfArea4Base.Visible = false;

				panelVfArea1Base.Width = x;
				panelVfArea1Base.Height = y / 2;
				panelVfArea1Base.Location = new System.Drawing.Point(addpos[0].x, addpos[0].y);		

				panelVfArea2Base.Width = x;
				panelVfArea2Base.Height = y / 2;
				panelVfArea2Base.Location = new System.Drawing.Point(addpos[2].x, addpos[2].y);		

				panelVfArea1Base_Resize(null, null);
				panelVfArea2Base_Resize(null, null);
			}
			else if (radioVfDivMethod_3.Checked) //３分割
			{
				panelVfArea1Base.Visible = true;
				panelVfArea2Base.Visible = true;
				panelVfArea3Base.Visible = true;
				panelVfArea4Base.Visible = false;

				panelVfArea1Base.Width = x;
				panelVfArea1Base.Height = y / 3;
				panelVfArea1Base.Location = new System.Drawing.Point(addpos[0].x, addpos[0].y);		

				panelVfArea2Base.Width = x;
				panelVfArea2Base.Height = y / 3;
				panelVfArea2Base.Location = new System.Drawing.Point(addpos[1].x, addpos[1].y);		

				panelVfArea3Base.Width = x;
				panelVfArea3Base.Height = y / 3;
				panelVfArea3Base.Location = new System.Drawing.Point(addpos[2].x, addpos[2].y);		

				panelVfArea1Base_Resize(null, null);
				panelVfArea2Base_Resize(null, null);
				panelVfArea3Base_Resize(null, null);
			}
			else //４分割
			{
				panelVfArea1Base.Visible = true;
				panelVfArea2Base.Visible = true;
				panelVfArea3Base.Visible = true;
				panelVfArea4Base.Visible = true;

				panelVfArea1Base.Width = x/2;
				panelVfArea1Base.Height = y/2;
				panelVfArea1Base.Location = new System.Drawing.Point(addpos[0].x, addpos[0].y);		

				panelVfArea2Base.Width = x/2;
				panelVfArea2Base.Height = y/2;
				panelVfArea2Base.Location = new System.Drawing.Point(addpos[1].x, addpos[1].y);		

				panelVfArea3Base.Width = x/2;
				panelVfArea3Base.Height = y/2;
				panelVfArea3Base.Location = new System.Drawing.Point(addpos[2].x, addpos[2].y);		

				panelVfArea4Base.Width = x/2;
				panelVfArea4Base.Height = y/2;
				panelVfArea4Base.Location = new System.Drawing.Point(addpos[3].x, addpos[3].y);		

				panelVfArea1Base_Resize(null, null);
				panelVfArea2Base_Resize(null, null);
				panelVfArea3Base_Resize(null, null);
				panelVfArea4Base_Resize(null, null);
			}
		}
	}
}
