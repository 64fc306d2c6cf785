/*
 * Plain mutable data holders: OldObject gathers one list per element kind, and each ...DT class
 * keeps one element's names and geometry in private fields behind get/set properties. None of the
 * classes reads or writes XML, and no setter checks its value, so negative, NaN or empty values
 * are stored as given. Every list and string starts null and every number and PointF starts at
 * zero until a caller assigns it. Only OldSuspendedCeilingDT sets a non-zero default, through its
 * public field IsClose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CXML_XMLHelper
{
    #region 建议采用老方法来封装好处

    /// <summary>
    /// Root container with one list per element kind; it creates none of the lists, so each
    /// property reads null until a caller assigns one.
    /// </summary>
    public class OldObject
    {
        /// <summary>
        /// None of these fields is initialised, so callers must assign a list before adding items.
        /// The getters hand back the stored reference, so items added through a property change the
        /// list this object holds.
        /// </summary>
        private List<OldWallDT> walls;
        private List<OldDoorDT> doors;
        private List<OldWindowDT> windows;
        private List<OldBalconyDT> balconys;
        private List<OldModelDT> models;
        private List<OldSuspendedCeilingDT> suspendedCeiling;
        private List<OldComposeGroupDT> composeGroup;

        /// <summary>
        /// 墙集合
        /// </summary>
        public List<OldWallDT> Walls
        {
            get { return walls; }
            set { walls = value; }
        }
        /// <summary>
        /// 门集合
        /// </summary>
        public List<OldDoorDT> Doors
        {
            get { return doors; }
            set { doors = value; }
        }

        /// <summary>
        /// 窗集合
        /// </summary>
        public List<OldWindowDT> Windows
        {
            get { return windows; }
            set { windows = value; }
        }

        /// <summary>
        /// 阳台集合
        /// </summary>
        public List<OldBalconyDT> Balconys
        {
            get { return balconys; }
            set { balconys = value; }
        }

        /// <summary>
        /// 模型集合
        /// </summary>
        public List<OldModelDT> Models
        {
            get { return models; }
            set { models = value; }
        }

        /// <summary>
        /// 吊顶集合
        /// </summary>
        public List<OldSuspendedCeilingDT> SuspendedCeiling
        {
            get { return suspendedCeiling; }
            set { suspendedCeiling = value; }
        }

        /// <summary>
        /// 组合孔集合
        /// </summary>
        public List<OldComposeGroupDT> ComposeGroups
        {
            get { return composeGroup; }
            set { composeGroup = value; }
        }
    }
    /// <summary>
    /// 对应XML：Walls：节点下属性
    /// </summary>
    public class OldWallDT
    {
        private string className;
        /// <summary>
        /// PointF is a struct, so StartPT returns a copy. Writing wall.StartPT.X = 5 does not
        /// compile; to move an end point, build a new PointF and assign it. The ends are 2D only,
        /// and the wall's vertical size is kept apart in wallHeight.
        /// </summary>
        private PointF startPT;
        private PointF endtPT;
        /// <summary>
        /// Width and height are plain floats with no link to the distance between the two end
        /// points. Changing StartPT or EndtPT never updates them.
        /// </summary>
        private float wallWidth;
        private float wallHeight;

        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }


        public PointF StartPT
        {
            get { return startPT; }
            set { startPT = value; }
        }


        public PointF EndtPT
        {
            get { return endtPT; }
            set { endtPT = value; }
        }

        public float WallWidth
        {
            get { return wallWidth; }
            set { wallWidth = value; }
        }

        public float WallHeight
        {
            get { return wallHeight; }
            set { wallHeight = value; }
        }
    }

    /// <summary>
    /// 对应XML：Doors：节点下属性
    /// </summary>
    public class OldDoorDT
    {
        /// <summary>
        /// Position is split into a 2D centre point plus a separate CenterZ, and size into three
        /// independent floats plus a rotation angle. The window, balcony, compose-group and model
        /// classes reuse this same centre, size and angle layout.
        /// </summary>
        private string className;
        private string doorName;
        private PointF centerPT;
        private float centerZ;
        private float width;
        private float height;
        private float length;
        private float angle;
        /// <summary>
        /// Stored as an int rather than a bool, so any integer value is kept as given. The two
        /// frame sizes below are stored no matter what this value holds.
        /// </summary>
        private int frame_Has;
        private float frame_width;
        private float frame_Height;


        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }


        public string DoorName
        {
            get { return doorName; }
            set { doorName = value; }
        }


        public PointF CenterPT
        {
            get { return centerPT; }
            set { centerPT = value; }
        }


        public float CenterZ
        {
            get { return centerZ; }
            set { centerZ = value; }
        }


        public float Width
        {
            get { return width; }
            set { width = value; }
        }


        public float Height
        {
            get { return height; }
            set { height = value; }
        }


        public float Length
        {
            get { return length; }
            set { length = value; }
        }


        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }


        public int Frame_Has
        {
            get { return frame_Has; }
            set { frame_Has = value; }
        }


        public float Frame_width
        {
            get { return frame_width; }
            set { frame_width = value; }
        }


        public float Frame_Height
        {
            get { return frame_Height; }
            set { frame_Height = value; }
        }
    }

    /// <summary>
    /// 对应XML：Windows：节点下属性
    /// </summary>
    public class OldWindowDT
    {
        /// <summary>
        /// Same fields as OldDoorDT, with windowName in place of doorName. A change to one class's
        /// layout is not carried to the other.
        /// </summary>
        private string className;
        private string windowName;
        private PointF centerPT;
        private float centerZ;
        private float width;
        private float height;
        private float length;
        private float angle;
        private int frame_Has;
        private float frame_width;
        private float frame_Height;

        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }
        public string WindowName
        {
            get { return windowName; }
            set { windowName = value; }
        }
        public PointF CenterPT
        {
            get { return centerPT; }
            set { centerPT = value; }
        }
        public float CenterZ
        {
            get { return centerZ; }
            set { centerZ = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        public float Length
        {
            get { return length; }
            set { length = value; }
        }
        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }
        public int Frame_Has
        {
            get { return frame_Has; }
            set { frame_Has = value; }
        }
        public float Frame_width
        {
            get { return frame_width; }
            set { frame_width = value; }
        }
        public float Frame_Height
        {
            get { return frame_Height; }
            set { frame_Height = value; }
        }
    }

    /// <summary>
    /// 对应XML：Balconys：节点下属性
    /// </summary>
    public class OldBalconyDT
    {
        /// <summary>
        /// Door layout without the three frame fields: class name, own name, centre, CenterZ, three
        /// sizes and angle.
        /// </summary>
        private string className;
        private string balconyName;
        private PointF centerPT;
        private float centerZ;
        private float width;
        private float height;
        private float length;
        private float angle;
        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }
        public string BalconyName
        {
            get { return balconyName; }
            set { balconyName = value; }
        }
        public PointF CenterPT
        {
            get { return centerPT; }
            set { centerPT = value; }
        }
        public float CenterZ
        {
            get { return centerZ; }
            set { centerZ = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        public float Length
        {
            get { return length; }
            set { length = value; }
        }
        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }
    }

    /// <summary>
    /// 对应XML：Models：节点下属性
    /// </summary>
    public class OldModelDT
    {
        /// <summary>
        /// Unlike the other element classes, models have no ClassName or name field. Any
        /// descriptive text goes into info, and flipValue is exposed through the lowercase property
        /// flip.
        /// </summary>
        private PointF centerPT;
        private float centerZ;
        private float width;
        private float height;
        private float length;
        private float angle;
        /// <summary>
        /// Kept as an int with no range check, so any integer passes through the flip property
        /// unchanged.
        /// </summary>
        private int flipValue;
        private string info;
        public PointF CenterPT
        {
            get { return centerPT; }
            set { centerPT = value; }
        }
        public float CenterZ
        {
            get { return centerZ; }
            set { centerZ = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        public float Length
        {
            get { return length; }
            set { length = value; }
        }
        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }
        public int flip
        {
            get { return flipValue; }
            set { flipValue = value; }
        }
        public string Info
        {
            get { return info; }
            set { info = value; }
        }
    }

    /// <summary>
    /// 对应XML：SuspendedCeilings：节点下属性
    /// </summary>
    public class OldSuspendedCeilingDT
    {
        private string className;
        private float centerZ;
        /// <summary>
        /// Starts null like every list here, so PointArrea must be assigned before points can be
        /// added. The getter returns this same list, so callers edit the stored points directly.
        /// </summary>
        private List<PointF> pointArrea;
        private float height;
        /// <summary>
        /// A string kept next to two float sizes, sectWidth and sectHeight; the class never reads
        /// or checks any of the three.
        /// </summary>
        private string sect;
        private float sectWidth;
        private float sectHeight;
        /// <summary>
        /// Unlike the private fields above, these four are public fields with initial values. A new
        /// instance therefore starts with Type 0, IsClose 1, IsArc false and R 0 without any caller
        /// setting them.
        /// </summary>
        public int Type = 0;
        public int IsClose = 1;
        public bool IsArc = false;
        public float R = 0;

        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }
        public float CenterZ
        {
            get { return centerZ; }
            set { centerZ = value; }
        }
        public List<PointF> PointArrea
        {
            get { return pointArrea; }
            set { pointArrea = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        public string Sect
        {
            get { return sect; }
            set { sect = value; }
        }
        public float SectWidth
        {
            get { return sectWidth; }
            set { sectWidth = value; }
        }
        public float SectHeight
        {
            get { return sectHeight; }
            set { sectHeight = value; }
        }
    }

    /// <summary>
    /// 对应XML：ComposeGroups：节点下属性
    /// </summary>
    public class OldComposeGroupDT
    {
        /// <summary>
        /// Balcony layout without ClassName: a name string, centre point, CenterZ, three sizes and
        /// angle. The name is exposed as BalconyName.
        /// </summary>
        private string balconyName;
        private PointF centerPT;
        private float centerZ;
        private float width;
        private float height;
        private float length;
        private float angle;
        public string BalconyName
        {
            get { return balconyName; }
            set { balconyName = value; }
        }
        public PointF CenterPT
        {
            get { return centerPT; }
            set { centerPT = value; }
        }
        public float CenterZ
        {
            get { return centerZ; }
            set { centerZ = value; }
        }
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        public float Height
        {
            get { return height; }
            set { height = value; }
        }
        public float Length
        {
            get { return length; }
            set { length = value; }
        }
        public float Angle
        {
            get { return angle; }
            set { angle = value; }
        }
    }

    #endregion
}
