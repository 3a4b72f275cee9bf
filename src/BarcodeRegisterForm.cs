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
      var text = "";
      var lfIndex = 0;
      var formIndex = 34;
      var sel = GlobalClass1.m_Language.SelectLanguage;
      _language.Button = new string[ define.languageElementMax ];
      _language.Label = new string[ define.languageElementMax ];
      _language.Msg = new string[ define.languageElementMax ];
      for (var i = 0; i < define.languageElementMax; i++ ) 
      {
        _language.Button[ i ] = "";
        _language.Label[ i ] = "";
        _language.Msg[ i ] = "";
      }
      for ( var i = 0; i < define.languageElementMax; i++ ) 
      {
        text = GlobalClass1.m_Language.Form[ formIndex, sel ].Button[ i ];
        do 
        {
          lfIndex = text.IndexOf( "<LF>" );
          if ( lfIndex > -1 ) 
          {
            _language.Button[ i ] += text.Substring( 0, lfIndex );
            _language.Button[ i ] += "\r\n";
            text = text.Remove( 0, lfIndex + 4 );
          }
          else 
          {
            if ( text.Length > 0 ) 
              _language.Button[ i ] += text;
            break;
          }
        } while ( text.Length > 0 ); 
      }
      RegisterButton.Text = _language.Button[ 0 ];
      NonRegisterButton.Text = _language.Button[ 1 ];
      CancelButton.Text = _language.Button[ 2 ];
      for ( var i = 0; i < define.languageElementMax; i++ ) 
      {
        _language.Label[ i ] = GlobalClass1.m_Language.Form[ formIndex, sel ].Label[ i ];
      }
      Text = _language.Label[ 99 ];
      ExplanationLabel1.Text = _language.Label[ 0 ];
      ExplanationLabel2.Text = _language.Label[ 1 ];
      for ( var i = 0; i < define.languageElementMax; i++ ) 
      {
        text = GlobalClass1.m_Language.Form[ formIndex, sel ].Msg[ i ];
        for( ; ; )
        {
          lfIndex = text.IndexOf( "<LF>" );
          if ( lfIndex > -1 ) 
          {
            _language.Msg[ i ] += text.Substring( 0, lfIndex );
            _language.Msg[ i ] += "\r\n";
            text = text.Remove( 0,  lfIndex + 4 );
          }
          else 
          {
            if ( text.Length > 0 )
              _language.Msg[ i ] += text;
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
