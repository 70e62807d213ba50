/*
 * Provides a combo box of Thai provinces that lists each name in Thai or English, depending on the
 * Language property. GetProvinceTable copies a fixed array of Thai/English name pairs into a
 * DataTable. SetData reads the column that matches the language into the editor's item list. The
 * constructor fills the list once with the default language, and every later Language assignment
 * clears and refills it. Items are plain strings, so the selected value is the displayed name in
 * the chosen language.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Elvotor.Resource;
using Elvotor.Data;
using System.Collections.Generic;
using System.Data;

namespace Elvotor.Controls
{
	/// <summary>
	/// Summary description for PxLookupProvince.
	/// </summary>
	public class PxLookupProvince : DevExpress.XtraEditors.ComboBoxEdit
	{
		#region array for Province
		/// <summary>
		/// Each row is one province: column 0 holds the Thai name and column 1 the English name.
		/// GetProvinceTable depends on this column order, and the drop-down lists provinces in the
		/// row order used here.
		/// </summary>
		private string[,] provinceData = {
											 {"กทม.", "Bangkok"}, 
											 {"กระบี่", "Krabi"}, 
											 {"กาญจนบุรี", "Kanchanaburi"}, 
											 {"กาฬสินธุ์", "Kalasin"}, 
											 {"กำแพงเพชร", "Kamphaeng Phet"}, 
											 {"ขอนแก่น", "Khon Kaen"}, 
											 {"จันทบุรี", "Chanthaburi"}, 
											 {"ฉะเชิงเทรา", "Chachoengsao"}, 
											 {"ชลบุรี", "Chon Buri"}, 
											 {"ชัยนาท", "Chai Nat"}, 
											 {"ชัยภูมิ", "Chaiyaphum"}, 
											 {"ชุมพร", "Chumphon"}, 
											 {"เชียงราย", "Chiang Rai"}, 
											 {"เชียงใหม่", "Chiang Mai"}, 
											 {"ตรัง", "Trang"}, 
											 {"ตราด", "Trat"}, 
											 {"ตาก", "Tak"}, 
											 {"นครนายก", "Nakhon Nayok"}, 
											 {"นครปฐม", "Nakhon Pathom"}, 
											 {"นครพนม", "Nakhon Phanom"}, 
											 {"นครราชสีมา", "Nakhon Ratchasima"}, 
											 {"นครศรีธรรมราช", "Nakhon Si Thammarat"}, 
											 {"นครสวรรค์", "Nakhon Sawan"}, 
											 {"นนทบุรี", "Nonthaburi"}, 
											 {"นราธิวาส", "Narathiwat"}, 
											 {"น่าน", "Nan"}, 
											 {"บุรีรัมย์", "Buri Ram"}, 
											 {"บึงกาฬ", "Baung Kan"}, 
											 {"ปทุมธานี", "Pathum Thani"}, 
											 {"ประจวบคีรีขันธ์", "Prachuap Khiri Khan"}, 
											 {"ปราจีนบุรี", "Prachin Buri"}, 
											 {"ปัตตานี", "Pattani"}, 
											 {"พระนครศรีอยุธยา", "Phra Nakhon Si Ayutthaya"}, 
											 {"พะเยา", "Phayao"}, 
											 {"พังงา", "Phangnga"}, 
											 {"พัทลุง", "Phatthalung"}, 
											 {"พิจิตร", "Phichit"}, 
											 {"พิษณุโลก", "Phitsanulok"}, 
											 {"เพชรบุรี", "Phetchaburi"}, 
											 {"เพชรบูรณ์", "Phetchabun"}, 
											 {"แพร่", "Phrae"}, 
											 {"ภูเก็ต", "Phuket"}, 
											 {"มหาสารคาม", "Maha Sarakham"}, 
											 {"มุกดาหาร", "Mukdahan"}, 
											 {"แม่ฮ่องสอน", "Mae Hong Son"}, 
											 {"ยโสธร", "Yasothon"}, 
											 {"ยะลา", "Yala"}, 
											 {"ร้อยเอ็ด", "Roi Et"}, 
											 {"ระนอง", "Ranong"}, 
											 {"ระยอง", "Rayong"}, 
											 {"ราชบุรี", "Ratchaburi"}, 
											 {"ลพบุรี", "Lop Buri"}, 
											 {"ลำปาง", "Lampang"}, 
											 {"ลำพูน", "Lamphun"}, 
											 {"เลย", "Loei"}, 
											 {"ศรีสะเกษ", "Si Sa Ket"}, 
											 {"สกลนคร", "Sakon Nakhon"}, 
											 {"สงขลา", "Songkhla"}, 
											 {"สตูล", "Satun"}, 
											 {"สมุทรปราการ", "Samut Prakan"}, 
											 {"สมุทรสงคราม", "Samut Songkhram"}, 
											 {"สมุทรสาคร", "Samut Sakhon"}, 
											 {"สระแก้ว", "Sa Kaeo"}, 
											 {"สระบุรี", "Saraburi"}, 
											 {"สิงห์บุรี", "Sing Buri"}, 
											 {"สุโขทัย", "Sukhothai"}, 
											 {"สุพรรณบุรี", "Suphan Buri"}, 
											 {"สุราษฎร์ธานี", "Surat Thani"}, 
											 {"สุรินทร์", "Surin"}, 
											 {"หนองคาย", "Nong Khai"}, 
											 {"หนองบัวลำภู", "Nong Bua Lam Phu"}, 
											 {"อ่างทอง", "Ang Thong"}, 
											 {"อำนาจเจริญ", "Amnat Charoen"}, 
											 {"อุดรธานี", "Udon Thani"}, 
											 {"อุตรดิตถ์", "Uttaradit"}, 
											 {"อุทัยธานี", "Uthai Thani"}, 
											 {"อุบลราชธานี", "Ubon Ratchathani"}, 
										 };
		#endregion

		/// <summary>
		/// Backing field for Language. It holds the enum's default value until it is set, and that
		/// value decides which names the constructor loads.
		/// </summary>
		private Elvotor.Resource.PxResource.Languages language;
		private IContainer components;
		#region Properties
		public Elvotor.Resource.PxResource.Languages Language
		{
			get
			{
				return this.language;
			}
			set
			{
				this.SetLanguage(value);
			}
		}
		/// <summary>
		/// Forwards to the repository properties, so reading or setting this is the same as using
		/// Properties.ReadOnly.
		/// </summary>
		public bool ReadOnly{
			get{
				return base.Properties.ReadOnly;
			}
			set{
				base.Properties.ReadOnly = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// The field is stored before SetData runs, because SetData and GetProvinceTable read
		/// Language to pick the columns.
		/// </summary>
		private void SetLanguage(Elvotor.Resource.PxResource.Languages value)
		{
			this.language = value;
			this.SetData();
		}
		#endregion

		public PxLookupProvince()
		{
			InitializeComponent();

			
			this.EnterMoveNextControl = true;

			this.Properties.NullText = string.Empty;
			// Prompt text shown while the editor is empty. The next line makes it appear for an
			// empty string as well as for null.
			this.Properties.NullValuePrompt = "จังหวัด";
			this.Properties.NullValuePromptShowForEmptyValue = true;

			this.Properties.PopupSizeable = false;
			// Standard style lets the user type freely as well as pick from the list, so the text
			// can differ from every listed name.
			this.Properties.TextEditStyle = TextEditStyles.Standard;
			
			//Set BindingDataSource update control-> dataset when focuse leave or change object
			this.DataBindings.DefaultDataSourceUpdateMode = System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged;
		
			// This runs with the language still at its default, so a later Language assignment
			// replaces these items.
			this.SetData();
		}
		
		private void SetData()
		{
			System.Data.DataTable province = GetProvinceTable();


			// Clearing first stops a repeated call from adding the whole list a second time.
			this.Properties.Items.Clear();
			
			foreach(DataRow sRow in province.Rows){
	
				// Any language other than Thai reads the English column. For example, the first
				// row shows Bangkok instead of its Thai name.
				if(this.Language == PxResource.Languages.Thai){
					this.Properties.Items.Add(sRow["Province"].ToString());
				}else{
					this.Properties.Items.Add(sRow["EProvince"].ToString());
				}				
			}
		}

		private System.Data.DataTable GetProvinceTable(){

			System.Data.DataTable cresult = new DataTable();

			switch(this.Language)
			{
				case PxResource.Languages.Thai:
					// The column order differs by language, but rows are filled and read by column
					// name, so SetData depends only on both names being present.
					cresult.Columns.AddRange(new DataColumn[] { 
						new DataColumn("Province", typeof(System.String)) 
						,new DataColumn("EProvince", typeof(System.String)) 
					});
					break;
				case PxResource.Languages.EnglishUS:
					cresult.Columns.AddRange(new DataColumn[] { 
						new DataColumn("EProvince", typeof(System.String)) 
						,new DataColumn("Province", typeof(System.String)) 
					});
					break;
			}

			// GetLength(0) counts rows, one per province, not the total number of cells.
			int length = this.provinceData.GetLength(0);
			
			for (int i = 0; i < length; i++)
			{
				// NewRow follows the table's schema, so both named columns must already exist when
				// the assignments below run.
				DataRow newRow = cresult.NewRow();
				newRow["Province"] = this.provinceData[i,0];
				newRow["EProvince"] = this.provinceData[i,1];
				cresult.Rows.Add(newRow);
			}
			
			return cresult;
		}
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
