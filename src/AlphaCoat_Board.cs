using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Xml.Linq;
using System;

namespace DorlaLor
{
  public class Board : IDisposable
  {
    public static double BoardXmax { get; private set; }
    public static double BoardXmin { get; private set; }
    public static double BoardYmax { get; private set; }
    public static double BoardYmin { get; private set; }
    public static double BoardZmax { get; private set; }
    public static double BoardZmin { get; private set; }
    private static double _boardSetX;
    private static double _boardSetY;
    private static double _boardX;
    private static double _boardY;
    private static double _boardZ;
    private static double _blankX;
    private static double _blankY;
    private Image _boardImage;

    public Image BoardImage
    {
      get => _boardImage;
      set
      {
        var tmp = _boardImage;
        _boardImage = value;
        if ( tmp != null ) tmp.Dispose( );
      }
    }
    public double BoardSetX { get; set; }
    public double BoardSetY { get; set; }
    public string Name { get; set; }
    public double BoardX { get; set; }
    public double BoardY { get; set; }
    public double BoardZ { get; set; }
    public double BlankX { get; set; }
    public double BlankY { get; set; }
    public double CoatAreaX => ( BoardX - 2 * BlankX );
    public double CoatAreaY => ( BoardY - 2 * BlankY );
    public RectangleF BoardRectangle => new RectangleF( ( float)BoardSetX,( float)BoardSetY,( float)BoardX,( float)BoardY);
    public RectangleF CoatAreaRectangle => new RectangleF( ( float )( BoardSetX + BlankX ),( float )( BoardSetY + BlankY ),( float )CoatAreaX,( float)CoatAreaY);

    public Board(string name )
    {
      Name = name;
      BoardSetX = _boardSetX;
      BoardSetY = _boardSetY;
      BoardX = _boardX;
      BoardY = _boardY;
      BoardZ = _boardZ;
      BlankX = _blankX;
      BlankY = _blankY;
    }

    public static void LoadParameter( )
    {
      XDocument xd = XDocument.Load( GlobalClass1.appSystemFolderPath  + "\\EditorParameter.xml" );
      XElement el = xd.Root.Element( "Board" );
      BoardXmax = ( double ) el.Element( "BoardXmax" );
      BoardXmin = ( double ) el.Element( "BoardXmin" );
      BoardYmax = ( double ) el.Element( "BoardYmax" );
      BoardYmin = ( double ) el.Element( "BoardYmin" );
      BoardZmax = ( double ) el.Element( "BoardZmax" );
      BoardZmin = ( double ) el.Element( "BoardZmin" );
      XElement child = el.Element( "Initial" );
      _boardSetX = ( double ) child.Element( "BoardSetX" );
      _boardSetY = ( double ) child.Element( "BoardSetY" );
      _boardX = ( double ) child.Element( "BoardX" );
      _boardY = ( double ) child.Element( "BoardY" );
      _boardZ = ( double ) child.Element( "BoardZ" );
      _blankX = ( double ) child.Element( "BlankX" );
      _blankY = ( double ) child.Element( "BlankY" );
    }

    public void Dispose()
    {
      if (BoardImage != null) BoardImage.Dispose();
    }
    
    public string SerializeImage()
    {
      if (BoardImage == null) return null;
      string serializeString;
      using (var ms = new MemoryStream())
      {
        var bmp =new Bitmap (BoardImage);
        bmp.Save(ms, ImageFormat.Jpeg );
        bmp.Dispose();
        serializeString = System.Convert.ToBase64String(ms.ToArray());
      }
      return serializeString;
    }
    
    public static Image DeserializeImage(string base64String)
    {
      // The stream stays open for the image's lifetime, as Image.FromStream requires
      return Image.FromStream(new MemoryStream(System.Convert.FromBase64String(base64String)));
    }
  }

}
