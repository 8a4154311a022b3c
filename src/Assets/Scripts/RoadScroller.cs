/*
 * Holds the layout data and tuning values for a scrolling road built from RoadSegment pieces and a
 * vehicle. segmentLayout groups name strings into rows, and currentLayout and
 * currentSegmentLayoutIndex pick a row and a position within it. The lifecycle hooks and
 * segmentWrapped are virtual, so subclasses can replace them.
 */
using UnityEngine;
using System.Collections.Generic;

public class RoadScroller : MonoBehaviour {
    protected int currentSegmentLayoutIndex = 0;
	protected int currentLayout = 0;
	/// <summary>
	/// Twenty rows of differing length, from four names up to eight, so an index valid in one row
	/// can be out of range in another. Names recur across rows and even within a row: the
	/// fourteenth and fifteenth rows each list one name twice.
	/// </summary>
	protected string[][] segmentLayout = new string[][] {
        new string[]{
    		"Scroller_road__0000s_0009_Top",
    		"Scroller_road__0001s_0009_Top_Flip",
    		"Scroller_road__0000s_0010",              
    		"Scroller_road__0000s_0011",
			"Scroller_road__0000s_0008",
			"Scroller_road__0039_Separator_Empty",
		},
		new string[]{
    		"Scroller_road__0000s_0012_Top",
    		"Scroller_road__0001s_0012_Top_Flip",
    		"Scroller_road__0000s_0013",
    		"Scroller_road__0000s_0014",
			"Scroller_road__0000s_0015",
			"Scroller_road__0039_Separator_Empty",
		},
		new string[]{
    		"Scroller_road__0000s_0016_Top",
    		"Scroller_road__0001s_0016_Top_Flip",
    		"Scroller_road__0000s_0017",
			"Scroller_road__0000s_0027",
			"Scroller_road__0039_Separator_Empty",
		},
		new string[]{
    		"Scroller_road__0000s_0029_Top",
    		"Scroller_road__0001s_0029_Top_Flip",
    		"Scroller_road__0000s_0030",
			"Scroller_road__0000s_0028",
			"Scroller_road__0039_Separator_Empty",
		},
		new string[]{
    		"Scroller_road__0000s_0026_Top",
    		"Scroller_road__0001s_0026_Top_Flip",
    		"Scroller_road__0000s_0025",
			"Scroller_road__0000s_0024",
			"Scroller_road__0039_Separator_Empty",
		},
		new string[]{
    		"Scroller_road__0000s_0001",
    		"Scroller_road__0000s_0002",
    		"Scroller_road__0000s_0006",
			"Scroller_road__0000s_0007",
			"Scroller_road__0000s_0005",
		},
		new string[]{
    		"Scroller_road__0001s_0003",
    		"Scroller_road__0001s_0004",
    		"Scroller_road__0001s_0018",
			"Scroller_road__0001s_0019",
			"Scroller_road__0001s_0020",
		},
		new string[]{
    		"Scroller_road__0002s_0001",
    		"Scroller_road__0002s_0002",
    		"Scroller_road__0002s_0006",
			"Scroller_road__0002s_0007",
			"Scroller_road__0002s_0005",
		},
		new string[]{
    		"Scroller_road__0002s_0003",
    		"Scroller_road__0002s_0004",
    		"Scroller_road__0002s_0018",
			"Scroller_road__0035s_0018",
			"Scroller_road__0035s_0019",
			"Scroller_road__0002s_0020",
		},
		new string[]{
    		"Scroller_road__0029s_0001",
    		"Scroller_road__0006_Bottom",
    		"Scroller_road__0000s_0021",
			"Scroller_road__0000s_0022",
			"Scroller_road__0000s_0023",
		},
		new string[]{
    		"Scroller_road__0031s_0003",
    		"Scroller_road__0001s_0021",
			"Scroller_road__0001s_0022",
			"Scroller_road__0001s_0023",
			"Scroller_road__0031s_0019",
			"Scroller_road__0031s_0020",
		},
		new string[]{
    		"Scroller_road__0032s_0001",
    		"Scroller_road__0002s_0021",
			"Scroller_road__0002s_0022",
			"Scroller_road__0002s_0023",
			"Scroller_road__0032s_0019",
			"Scroller_road__0032s_0020",
		},	
		new string[]{
    		"Scroller_road__0030s_0001",
    		"Scroller_road__0025s_0001",
			"Scroller_road__0026s_0001",
			"Scroller_road__0028s_0001",
			"Scroller_road__0004_Bottom",
			"Scroller_road__0002_Bottom_Faded",
			"Scroller_road__0006_Bottom",
		},
		new string[]{
    		"Scroller_road__0023_Separator",     
    		"Scroller_road__0039_Separator_Empty",
    		"Scroller_road__0024_Separator",
			"Scroller_road__0023_Separator",
		},
		new string[]{
    		"Scroller_road__0024_Separator",     
    		"Scroller_road__0039_Separator_Empty",
    		"Scroller_road__0024_Separator",
			"Scroller_road__0023_Separator",
		},
		new string[]{
    		"Scroller_road__0006_Bottom",     
    		"Scroller_road__0039_Separator_Empty",
    		"Scroller_road__0024_Separator",
			"Scroller_road__0023_Separator",
		},
        new string[]{
    		"Scroller_road__0023_Bottom",     
    		"Scroller_road__0024_Bottom",     
    		"Scroller_road__0039_Separator_Empty", 
    		"Scroller_road__0024_Separator",
			"Scroller_road__0023_Separator",
		},
        new string[]{
    		"Scroller_road__0024_Bottom",
    		"Scroller_road__0023_Bottom",
    		"Scroller_road__0039_Separator_Empty",
    		"Scroller_road__0024_Separator",
			"Scroller_road__0023_Separator",
		},
		new string[]{
    		"Scroller_road__0000s_0031_Top",
    		"Scroller_road__0001s_0031_Top_Flip",
    		"Scroller_road__0000s_0039_Bottom",
			"Scroller_road__0000s_0032",
			"Scroller_road__0000s_0033",
			"Scroller_road__0000s_0034",
		},
		new string[]{
    		"Scroller_road__0000s_0035_Top",
    		"Scroller_road__0001s_0035_Top_Flip",
    		"Scroller_road__0002s_0031_Top",
	   		"Scroller_road__0003s_0031_Top_Flip",
	   		"Scroller_road__0039_Separator_Empty",
	   		"Scroller_road__0000s_0036",
			"Scroller_road__0000s_0037",
			"Scroller_road__0000s_0038",
		},
	};
	
    public Vehicle vehicle;
    public float edgePadding = -30.0f;
    public float segmentWidth = 294;
    /// <summary>
    /// 144 * -1.0f is evaluated at field initialisation, so the default is -144. A value set in the
    /// inspector replaces it.
    /// </summary>
    public float segmentMinX = 144 * -1.0f;
    public List<RoadSegment> segments = new List<RoadSegment>();
    public int segmentAnimFrameCount = 3;
    protected int _overSegment = 0;
    protected int _lastOverSegment = 0;
    protected bool found = false;

	// Use this for initialization
    public virtual void Awake() {
    }
    public virtual void Start() {
    }
    
    // Update is called once per frame
    public virtual void Update() {
	}
    protected virtual void segmentWrapped(RoadSegment segment) {
    }
}
