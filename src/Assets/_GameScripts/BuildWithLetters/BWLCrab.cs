/*
 * A LegoGroup subtype that adds a public, parameterless callback for the initial piece dropping in
 * and one for each of the first four finished pieces.
 */
using UnityEngine;

public class BWLCrab : LegoGroup 
{
	//--------------------------------------------
	public BWLCrab()
	{
	}
	
	//--------------------------------------------
	public void InitialPieceDroppedIn()
	{
	}
	
	//--------------------------------------------
	public void FinishedPiece1()
	{
	}
	
	//--------------------------------------------
	public void FinishedPiece2()
	{
	}
	
	//--------------------------------------------
	public void FinishedPiece3()
	{
	}

	//--------------------------------------------
	public void FinishedPiece4()
	{
	}

}
