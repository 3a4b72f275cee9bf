using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace  DorlaLor
{
  public class BarcodeRegisterForm : Form
  {
    public string Barcode { get; private set; }
    private static LanguageFormDefine _language;
    private int _barcodeDigits = 9;

    private IContainer components;
    private Label ExplanationLabel1;
    private TextBox BarcodeTextBox;
    private Button RegisterButton;
    private Button NonRegisterButton;
    private Label ExplanationLabel2;
    private Button CancelButton;

    public BarcodeRegisterForm()
    {
      InitializeComponent();
      LanguageSet();
    }

    private void RegisterButton_Click( object sender,  EventArgs e ) 
    {
      if ( BarcodeTextBox.Text == "" ) 
      {
        MessageBox.Show( _language.Msg[0],  _language.Msg[90],  MessageBoxButtons.OK,  MessageBoxIcon.Error );
        return;
      }
      Barcode = BarcodeTextBox.Text;
      DialogResult = DialogResult.Yes;
    }

    private void NonRegisterButton_Click( object sender,  EventArgs e ) => DialogResult = DialogResult.No;

    private void CancelButton_Click( object sender,  EventArgs e ) => DialogResult = DialogResult.Cancel;

    private void LanguageSet( )
    {
      var s1 = "";
      var int1 = 0;
      var fom1 = 34;
      var sel = GlobalClass1.m_Language.SelectLanguage;
      _language.Button = new string[ 100 ];
      _language.Label = new string[ 100 ];
      _language.Msg = new string[ 100 ];
      for (var j = 0; j < 100; j++ ) 
      {
        _language.Button[ j ] = "";
        _language.Label[ j ] = "";
        _language.Msg[ j ] = "";
      }
      for ( var j1 = 0; j1 < 100; j1++ ) 
      {
        s1 = GlobalClass1.m_Language.Form[ fom1, sel ].Button[ j1 ];
        do 
        {
          int1 = s1.IndexOf( "<LF>" );
          if ( int1 > -1 ) 
          {
            _language.Button[ j1 ] += s1.Substring( 0, int1 );
            _language.Button[ j1 ] += "\r\n";
            s1 = s1.Remove( 0, int1 + 4 );
          }
          else 
          {
            if ( s1.Length > 0 ) 
              _language.Button[ j1 ] += s1;
            break;
          }
        } while ( s1.Length > 0 ); 
      }
      RegisterButton.Text = _language.Button[ 0 ];
      NonRegisterButton.Text = _language.Button[ 1 ];
      CancelButton.Text = _language.Button[ 2 ];
      for ( var j2 = 0; j2 < 100; j2++ ) 
      {
        _language.Label[ j2 ] = GlobalClass1.m_Language.Form[ fom1, sel ].Label[ j2 ];
      }
      Text = _language.Label[ 99 ];
      ExplanationLabel1.Text = _language.Label[ 0 ];
      ExplanationLabel2.Text = _language.Label[ 1 ];
      for ( var j3 = 0; j3 < 100; j3++ ) 
      {
        s1 = GlobalClass1.m_Language.Form[ fom1, sel ].Msg[ j3 ];
        for( ; ; )
        {
          int1 = s1.IndexOf( "<LF>" );
          if ( int1 > -1 ) 
          {
            _language.Msg[ j3 ] += s1.Substring( 0, int1 );
            _language.Msg[ j3 ] += "\r\n";
            s1 = s1.Remove( 0,  int1 + 4 );
          }
          else 
          {
            if ( s1.Length > 0 )
              _language.Msg[ j3 ] += s1;
            break;
          }
        }
      }
    }

    protected override void Dispose( bool disposing )
    {
      if ( disposing && components != null )
        components.Dispose( );
      base.Dispose( disposing );
    }

    private void InitializeComponent( )
    {
      ExplanationLabel1 = new Label( );
      BarcodeTextBox = new TextBox( );
      RegisterButton = new Button( );
      NonRegisterButton = new Button( );
      ExplanationLabel2 = new Label( );
      CancelButton = new Button( );
      SuspendLayout( );
      // 
      // ExplanationLabel1
      // 
      ExplanationLabel1.AutoSize = true;
      ExplanationLabel1.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( byte )128 );
      ExplanationLabel1.Location = new Point( 20, 20 );
      ExplanationLabel1.Name = "ExplanationLabel1";
      ExplanationLabel1.Size = new Size( 246, 16 );
      ExplanationLabel1.TabIndex = 0;
      ExplanationLabel1.Text = "塗布データにバーコードを登録します。";
      // 
      // BarcodeTextBox
      // 
      BarcodeTextBox.Font = new Font( "MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ( byte )128 );
      BarcodeTextBox.Location = new Point( 20, 85 );
      BarcodeTextBox.Name = "BarcodeTextBox";
      BarcodeTextBox.Size = new Size( 340, 31 );
      BarcodeTextBox.TabIndex = 1;
      // 
      // RegisterButton
      // 
      RegisterButton.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( byte )128 );
      RegisterButton.Location = new Point( 12, 139 );
      RegisterButton.Name = "RegisterButton";
      RegisterButton.Size = new Size( 110, 40 );
      RegisterButton.TabIndex = 3;
      RegisterButton.Text = "登録";
      RegisterButton.UseVisualStyleBackColor = true;
      RegisterButton.Click += new EventHandler( RegisterButton_Click );
      // 
      // NonRegisterButton
      // 
      NonRegisterButton.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( byte )128 );
      NonRegisterButton.Location = new Point( 128, 139 );
      NonRegisterButton.Name = "NonRegisterButton";
      NonRegisterButton.Size = new Size( 110, 40 );
      NonRegisterButton.TabIndex = 4;
      NonRegisterButton.Text = "登録しない";
      NonRegisterButton.UseVisualStyleBackColor = true;
      NonRegisterButton.Click += new EventHandler( NonRegisterButton_Click );
      // 
      // ExplanationLabel2
      // 
      ExplanationLabel2.AutoSize = true;
      ExplanationLabel2.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( byte )128 );
      ExplanationLabel2.Location = new Point( 20, 50 );
      ExplanationLabel2.Name = "ExplanationLabel2";
      ExplanationLabel2.Size = new Size( 196, 16 );
      ExplanationLabel2.TabIndex = 5;
      ExplanationLabel2.Text = "バーコードを入力してください。";
      // 
      // CancelButton
      // 
      CancelButton.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( byte )128 );
      CancelButton.Location = new Point( 267, 139 );
      CancelButton.Name = "CancelButton";
      CancelButton.Size = new Size( 100, 40 );
      CancelButton.TabIndex = 6;
      CancelButton.Text = "Cancel";
      CancelButton.UseVisualStyleBackColor = true;
      CancelButton.Click += new EventHandler( CancelButton_Click );
      // 
      // BarcodeRegisterForm
      // 
      AutoScaleDimensions = new SizeF( 6F, 12F );
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size( 379, 191 );
      Controls.Add( CancelButton );
      Controls.Add( ExplanationLabel2 );
      Controls.Add( NonRegisterButton );
      Controls.Add( RegisterButton );
      Controls.Add( BarcodeTextBox );
      Controls.Add( ExplanationLabel1 );
      FormBorderStyle = FormBorderStyle.FixedToolWindow;
      Name = "BarcodeRegisterForm";
      StartPosition = FormStartPosition.CenterParent;
      Text = "BarcordRegist";
      ResumeLayout( false );
      PerformLayout( );
    }
  }
}
