using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace  DorlaLor
{
  public class AvailableArea
  {
    private RectangleF _specificArea;
    private IEnumerable< RectangleF > _unavailableAreas;

    public AvailableArea( RectangleF specificArea,  IEnumerable< RectangleF > unavailableAreas ) 
    {
      _specificArea = specificArea;

      var tmp = new List< RectangleF >( );
      foreach ( var area in unavailableAreas.OrderByDescending( area => area.Width * area.Height ) ) 
      {
        var isContained = false;
        foreach ( var t in tmp ) 
        {
          if ( t.Contains( area ) ) 
            isContained = true;
        }
        if ( !isContained ) 
          tmp.Add( area );
      }
      _unavailableAreas = tmp;
    }

    public IEnumerable< RectangleF > GetDevidedAreasXY( ) 
    {
      var internalXCoordinates = GetInternalXCoordinates( _specificArea,  _unavailableAreas );
      var xAreas =  DevideAreaX( _specificArea,  internalXCoordinates ); 
      var tmp =  new List< RectangleF >( );
      foreach (  var xArea in xAreas ) 
      {
        var overlappingAreaList =  GetOverlappingAreaList( xArea,  _unavailableAreas );
        var internalYCoordinates =  GetInternalYCoordinates( xArea,  overlappingAreaList );
        var dAreas =  DevideAreaY( xArea,  internalYCoordinates );
        foreach ( var dArea in dAreas ) 
          tmp.Add( dArea );
      }
      var availableAreas =  new List< RectangleF >( );
      foreach ( var dArea in tmp ) 
      {
        if (  GetOverlappingAreaList( dArea,  _unavailableAreas ).Count( )  == 0 ) 
          availableAreas.Add( dArea );
      }
      return ReorganizationX( availableAreas ); 
    }

    public IEnumerable< RectangleF > GetDevidedAreasYX( ) 
    {
      var internalYCoordinates =  GetInternalYCoordinates( _specificArea,  _unavailableAreas );
      var yAreas =  DevideAreaY( _specificArea,  internalYCoordinates );
      var tmp =  new List< RectangleF >( );
      foreach (  var yArea in yAreas ) 
      {
        var overlappingAreaList =  GetOverlappingAreaList( yArea,  _unavailableAreas );
        var internalXCoordinates =  GetInternalXCoordinates( yArea,  overlappingAreaList );
        var dAreas =  DevideAreaX( yArea,  internalXCoordinates );
        foreach (  var dArea in dAreas ) tmp.Add( dArea );
      }
      var availableAreas =  new List< RectangleF >( );
      foreach ( var dArea in tmp ) 
      {
        if (  GetOverlappingAreaList( dArea,  _unavailableAreas ).Count( )  == 0 ) 
          availableAreas.Add( dArea );
      }
      return ReorganizationY( availableAreas ); 
    }

    private IEnumerable< RectangleF > GetOverlappingAreaList(  RectangleF specificArea,  IEnumerable< RectangleF > areas ) 
    {
      var ret = new List< RectangleF >( );
      foreach ( var area in areas ) 
      {
        if ( IntersectsWith( specificArea,  area ) ) 
          ret.Add( area );
      }
      return ret;
    }

    private bool IntersectsWith( RectangleF area1,  RectangleF area2 ) 
    {
      var a1 = new Rectangle( ( int )Math.Round( area1.X * 100 ),  ( int )Math.Round( area1.Y * 100 ),  ( int )Math.Round( area1.Width * 100 ),  ( int )Math.Round( area1.Height * 100 ) );
      var a2 = new Rectangle( ( int )Math.Round( area2.X * 100 ),  ( int )Math.Round( area2.Y * 100 ),  ( int )Math.Round( area2.Width * 100 ),  ( int )Math.Round( area2.Height * 100 ) );
      return ( a1.IntersectsWith( a2 ) );
    }

    private IEnumerable< float > GetInternalXCoordinates( RectangleF specificArea,  IEnumerable< RectangleF > areas ) 
    {
      var internalXCoodinates = new List< float >( );
      foreach ( var area in areas ) 
      {
        var x1 = area.Left;
        var x2 = RoundOff( area.Right );
        if (  RoundOff( specificArea.Right )  > x1 &&  x1 > specificArea.Left &&  !internalXCoodinates.Exists( ( x ) =>  x == x1 ) ) 
          internalXCoodinates.Add( x1 );
        if (  RoundOff( specificArea.Right )  > x2 &&  x2 > specificArea.Left &&  !internalXCoodinates.Exists( ( x ) =>  x == x2 ) ) 
          internalXCoodinates.Add( x2 );
      }
      return internalXCoodinates;
    }

    private IEnumerable< float > GetInternalYCoordinates( RectangleF specificArea,  IEnumerable< RectangleF > areas ) 
    {
      var internalYCoodinates = new List< float >( );
      foreach ( var area in areas ) 
      {
        var y1 = area.Top;
        var y2 = RoundOff( area.Bottom );
        if (  RoundOff( specificArea.Bottom )  > y1 &&  y1 > specificArea.Top &&  !internalYCoodinates.Exists( ( y ) =>  y == y1 ) ) 
          internalYCoodinates.Add( y1 );
        if (  RoundOff( specificArea.Bottom )  > y2 &&  y2 > specificArea.Top &&  !internalYCoodinates.Exists( ( y ) =>  y == y2 ) )
          internalYCoodinates.Add( y2 );
      }
      return internalYCoodinates;
    }

    private IEnumerable< RectangleF > DevideAreaX( RectangleF area,  IEnumerable< float > devidePointsX ) 
    {
      var tmp = new List< RectangleF >( );
      var firstPoint = area.Left;
      foreach ( var x in  devidePointsX.OrderBy( ( x ) =>  x ) ) 
      {
        tmp.Add( new RectangleF( firstPoint,  area.Top,  RoundOff( x - firstPoint ),  area.Height ) );
        firstPoint = x;
      }
      tmp.Add( new RectangleF( firstPoint,  area.Top,  RoundOff(  area.Right - firstPoint ),  area.Height ) );
      return  tmp;
    }

    private IEnumerable< RectangleF > DevideAreaY( RectangleF area,  IEnumerable< float > devidePointsY ) 
    {
      var tmp =  new List< RectangleF >( );
      var firstPoint =  area.Top;
      foreach (  var y in  devidePointsY.OrderBy( ( y ) =>  y ) ) 
      {
        tmp.Add( new RectangleF( area.Left,  firstPoint,  area.Width,  RoundOff( y - firstPoint ) ) );
        firstPoint = y;
      }
      tmp.Add( new RectangleF( area.Left,  firstPoint,  area.Width,  RoundOff( area.Bottom - firstPoint ) ) );
      return tmp;
    }

    private IEnumerable< RectangleF > ReorganizationX( IEnumerable< RectangleF > availableAreas ) 
    {
      var ret =  new List< RectangleF >( );
      foreach ( var area in  availableAreas.OrderBy( ( area ) =>  area.Left ) ) 
      {
        var pair =  new  RectangleF[ 2 ];
        foreach ( var existing in ret ) 
        {
          if ( existing.Top == area.Top &&  existing.Height == area.Height &&  RoundOff( existing.Right ) == area.Left ) 
          {
            pair[ 0 ] = existing;
            pair[ 1 ] = area;
            break;
          }
        }
        if (  pair[ 0 ] != pair[ 1 ] ) 
        {
          ret.Remove( ret.Find( ( x ) =>  x == pair[ 0 ] ) );
          pair[ 0 ].Width = RoundOff(  pair[ 0 ].Width +  pair[ 1 ].Width );
          ret.Add( pair[ 0 ] );
        }
        else 
          ret.Add( area );
      }
      return ret;
    }

    private IEnumerable< RectangleF > ReorganizationY( List< RectangleF > availableAreas ) 
    {
      var ret =  new List< RectangleF >( );
      foreach ( var area in  availableAreas.OrderBy ( ( area ) =>  area.Top ) ) 
      {
        var pair =  new RectangleF[ 2 ];
        foreach ( var existing in  ret ) 
        {
          if (  existing.Left == area.Left &&  existing.Width == area.Width &&  RoundOff( existing.Bottom ) == area.Top ) 
          {
            pair[ 0 ] = existing;
            pair[ 1 ] = area;
            break;
          }
        }
        if ( pair[ 0 ] != pair[ 1 ] ) 
        {
          ret.Remove( ret.Find( ( area1 ) =>  area1 == pair[ 0 ] ) );
          pair[ 0 ].Height = RoundOff( pair[ 0 ].Height +  pair[ 1 ].Height );
          ret.Add( pair[ 0 ] );
        }
        else  
          ret.Add( area );
      }
      return ret;
    }

    private float RoundOff ( float value ) => ( float )( Math.Round( value * 100 ) / 100 );
  }
}
