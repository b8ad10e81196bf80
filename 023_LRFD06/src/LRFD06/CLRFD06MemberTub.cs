using System;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
    /// <summary>
    /// Implémentation des propriétés d’une section tub pur le code AASHTO LRFD 1996
    /// </summary>
    internal class CLRFD06MemberTub : CLRFD06Member
    {
        private ISectionAASSHTOTub mSection;
        /// <summary>
        /// Both webs are assumed to be longitudinally stiffened unless a caller clears these flags.
        /// </summary>
        private bool mLeftWebHasLongitudinalStiffners = true;
        private bool mRightWebHasLongitudinalStiffners = true;

        /// <summary>
        /// Initialise la section pour vérifier les membrures AASHTO tub selon l’AASHTO LRFD 1996
        /// </summary>
        /// <param name="DesignCode">Le code de design à utiliser</param>
        /// <param name="Section">La section source pour l'initialisation</param>
        /// <param name="Material">Le materiau pour le design</param>
        /// <param name="Length">La longueur de la section</param>
        public CLRFD06MemberTub(ILRFD06DesignCode DesignCode, ISectionAASSHTOTub Section, ILRFDTubMaterial Material, double Length)
            : base(DesignCode, Section, Material, Length)
        {
            mSection = Section;
        }

        /// <summary>
        /// Retourne la section
        /// </summary>
        public ISectionAASSHTOTub GetSection()
        {
            return mSection;
        }

        /// <summary>
        /// Initialise la section
        /// </summary>
        /// <param name="sourceSection">La section source pour l'initialisation</param>
        public void SetSection(ISectionAASSHTOTub sourceSection)
        {
            mSection = sourceSection;
        }

        /// <summary>
        /// Retourne la largeur de la membrure inférieure
        /// </summary>
        /// <returns>La largeur de la membrure inférieure</returns>
        public override double GetFlangeBottomWidth()
        {
            return mSection.BottomFlangeWidth;
        }

        /// <summary>
        /// Retourne l'épaisseur de la membrure inférieure
        /// </summary>
        /// <returns>L'épaisseur de la membrure inférieure</returns>
        public override double GetFlangeBottomThickness()
        {
            return mSection.BottomFlangeThick;
        }

        /// <summary>
        ///Retourne La hauteur de l’âme gauche
        /// </summary>
        /// <returns>La hauteur de l’âme gauche</returns>
        public override double GetLeftWebHeight()
        {
            return mSection.LeftWebHeight;
        }

        /// <summary>
        ///Retourne L'épaisseur de l’âme gauche
        /// </summary>
        /// <returns>Retourne l’épaisseur de l’âme gauche</returns>
        public override double GetLeftWebThick()
        {
            return mSection.LeftWebThick;
        }
        /// <summary>
        ///Retourne l’offset gauche de l’âme gauche
        /// </summary>
        /// <returns>L’offset gauche de l’âme gauche</returns>
        public override double GetLeftWebTopOffset()
        {
            return mSection.LeftWebTopOffset;
        }
        /// <summary>
        ///Retourne l’offset droit de l’âme gauche
        /// </summary>
        /// <returns>L’offset droit de l’âme gauche</returns>
        public override double GetLeftWebBottomOffset()
        {
            return mSection.LeftWebBottomOffset;
        }

        /// <summary>
        ///Retourne la hauteur de l’âme droite
        /// </summary>
        /// <returns>La hauteur de l’âme droite</returns>
        public override double GetRightWebHeight()
        {
            return mSection.RightWebHeight;
        }
        /// <summary>
        ///Retourne L'épaisseur de l’âme droite
        /// </summary>
        /// <returns>Retourne l’épaisseur de l’âme droite</returns>
        public override double GetRightWebThick()
        {
            return mSection.RightWebThick;
        }

        /// <summary>
        ///Retourne l’offset gauche de l’âme droit
        /// </summary>
        /// <returns>L’offset gauche de l’âme droite</returns>
        public override double GetRightWebTopOffset()
        {
            return mSection.RightWebTopOffset;
        }
        /// <summary>
        ///Retourne l’offset droit de l’âme droite
        /// </summary>
        /// <returns>L’offset droit de l’âme droite</returns>
        public override double GetRightWebBottomOffset()
        {
            return mSection.RightWebBottomOffset;
        }
        /// <summary>
        ///Retourne La largeur de l’aile supérieure gauche
        /// </summary>
        /// <returns>La largeur de l’aile supérieurs gauche</returns>
        public override double GetLeftTopFlangeWidth()
        {
            return mSection.LeftTopFlangeWidth;
        }
        /// <summary>
        ///Retourne L’épaisseur de l’aile supérieure gauche
        /// </summary>
        /// <returns>L’épaisseur de la’ile supérieure gauche</returns>
        public override double GetLeftTopFlangeThick()
        {
            return mSection.LeftTopFlangeThick;
        }
        /// <summary>
        ///Retourne L’offset droit de la’ile supérieure gauche
        /// </summary>
        /// <returns>L’offset droit de la’ile supérieure gauche</returns>
        public override double GetLeftTopFlangeWebOffset()
        {
            return mSection.LeftTopFlangeWebOffset;
        }



        /// <summary> 
        ///Retourne La largeur de l’aile supérieure droite
        /// </summary> 
        /// <returns>La largeur de l’aile supérieure droite</returns>
        public override double GetRightTopFlangeWidth()
        {
            return mSection.RightTopFlangeWidth;
        }
        /// <summary> 
        /// Retourne L’épaisseur de l’aile supérieure droite 
        /// </summary> 
        /// <returns>L’épaisseur de l’aile supérieure droite </returns>
        public override double GetRightTopFlangeThick()
        {
            return mSection.RightTopFlangeThick;
        }
        /// <summary> 
        /// Retourne L’offset gauche de l’aile supérieure droite 
        /// </summary> 
        /// <returns>L’offset gauche de l’aile supérieure droite </returns>
        public override double GetRightTopFlangeWebOffset()
        {
            return mSection.RightTopFlangeWebOffset;
        }

        public override double GetTopLateralBracingSpacing()
        {
            return mSection.TopLateralBracingSpacing;
        }
        /// <summary> 
        /// Retourne la largeur de l’entretoise transversal supérieur 
        /// </summary> 
        /// <returns>La largeur de l’entretoise transversal supérieur</returns>
        public override double GetTopDistanceBetweenWebs()
        {
            return mSection.TopDistanceBetweenWebs;
        }

        /// <summary> 
        /// Retourne l’area de l’entretoise supérieur 
        /// </summary> 
        /// <returns>L’area de l’entretoise supérieur </returns>
        public override double GetAreaTopLateralBracing()
        {
            return mSection.AreaTopLateralBracing;
        }
        /// <summary>
        ///Retourne la limite élastique de l’âme gauche
        /// </summary>
        /// <returns>La limite élastique : Fyw</returns>
        public override double GetFyWebLeft()
        {
            // Returns 0 when there is no tub material, so callers get a zero yield strength rather
            // than an exception.
            if (mMaterial != null && mMaterial is ILRFDTubMaterial)
            {
                return (mMaterial as ILRFDTubMaterial).FywLeft;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///Retourne la limite élastique de l’âme droite
        /// </summary>
        /// <returns>La limite élastique : Fyw</returns>
        public override double GetFyWebRight()
        {
            if (mMaterial != null && mMaterial is ILRFDTubMaterial)
            {
                return (mMaterial as ILRFDTubMaterial).FywRight;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        ///Retourne la limite élastique de l’ile supérieure gauche
        /// </summary>
        /// <returns>La limite élastique : Fy </returns>
        public override double GetFyLeftTopFlange()
        {
            if (mMaterial != null && mMaterial is ILRFDTubMaterial)
            {
                return (mMaterial as ILRFDTubMaterial).FytLeft;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        ///Retourne la limite élastique de l’ile supérieure droite
        /// </summary>
        /// <returns>La limite élastique : Fy</returns>
        public override double GetFyRightTopFlange()
        {
            if (mMaterial != null && mMaterial is ILRFDTubMaterial)
            {
                return (mMaterial as ILRFDTubMaterial).FytRight;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        ///Retour l'aire de l’aile supérieure gauche
        /// </summary>
        /// <returns>L'aire de l’aile supérieure gauche</returns>
        public override double GetAreaTopFlangeLeft()
        {
            // Angle of the diagonal bracing from the girder axis. When the spacing is 0 the angle
            // stays 0, and the full bracing area is counted as longitudinal.
            double tetha = 0;
            if (GetTopLateralBracingSpacing() != 0)
            {
                tetha = Math.Atan(GetTopDistanceBetweenWebs() / GetTopLateralBracingSpacing());
            }
            // Cosine projects the bracing area onto the girder axis, and half goes to each top
            // flange. Example: webs 3000 apart with spacing 4000 give cos = 0.8, so an area of
            // 2000 becomes 1600, adding 800 per flange.
            double areaTopLateralBracingLong = GetAreaTopLateralBracing() * Math.Cos(tetha);
            double AireAileSupGauche = GetLeftTopFlangeWidth() * GetLeftTopFlangeThick() + (areaTopLateralBracingLong / 2);
            return AireAileSupGauche;
        }

        /// <summary>
        ///Retour l'aire de l’aile supérieure droite
        /// </summary>
        /// <returns>L'aire de l’aile supérieure droite</returns>
        public override double GetAreaTopFlangeRight()
        {
            double tetha = 0;
            if (GetTopLateralBracingSpacing() != 0)
            {
                tetha = Math.Atan(GetTopDistanceBetweenWebs() / GetTopLateralBracingSpacing());
            }
            // Same projection as the left flange; the other half of the bracing area is assigned
            // here.
            double areaTopLateralBracingLong = GetAreaTopLateralBracing() * Math.Cos(tetha);
            double AireAileSupDroite = GetRightTopFlangeWidth() * GetRightTopFlangeThick() + (areaTopLateralBracingLong / 2);
            return AireAileSupDroite;
        }

        /// <summary>
        ///Retour la longueur de l’âme gauche
        /// </summary>
        /// <returns>La longueur de l’ame gauche</returns>
        public override double GetLengthWebLeft()
        {
            double Le;


            // Sloped web length from its height and horizontal run. Example: height 1200 and an
            // offset difference of 500 give 1300.
            Le = Math.Sqrt((GetLeftWebHeight() * GetLeftWebHeight()) + ((GetLeftWebTopOffset() - GetLeftWebBottomOffset())
                * (GetLeftWebTopOffset() - GetLeftWebBottomOffset())));

            return Le;

        }
        /// <summary>
        ///Retour l'aire de l’âme gauche
        /// </summary>
        /// <returns>L'aire de l’âme gauche</returns>
        public override double GetAreaWebLeft()
        {
            double Ae;

            // Area is measured along the sloped length, not the vertical height.
            Ae = GetLeftWebThick() * GetLengthWebLeft();
            return Ae;
        }

        /// <summary>
        ///Retour la longueur de l’âme droite
        /// </summary>
        /// <returns>La longueur de l’ame droite</returns>
        public override double GetLengthWebRight()
        {
            double Le = 0;

            Le = Math.Sqrt((GetRightWebHeight() * GetRightWebHeight()) + ((GetRightWebTopOffset() - GetRightWebBottomOffset())
                * (GetRightWebTopOffset() - GetRightWebBottomOffset())));
            return Le;
        }
        /// <summary>
        ///Retour l'aire de l’âme droite
        /// </summary>
        /// <returns>L'aire de l’âme droite</returns>
        public override double GetAreaWebRight()
        {
            double Ae = 0;

            Ae = GetRightWebThick() * GetLengthWebRight();

            return Ae;
        }
        /// <summary>
        ///Retour l'aire du semelle inferieur
        /// </summary>
        /// <returns>L'aire du semelle inferieur</returns>
        public override double GetAreaBottomFlange()
        {
            return GetFlangeBottomWidth() * GetFlangeBottomThickness();
        }
        /// <summary>
        /// Retour la position en y du centre de l’aile supérieure gauche
        /// </summary>
        /// <returns>La position en y du centre de l’aile supérieure gauche</returns>
        public override double GetYBarTopFlangeLeft()
        {
            double yiTopFlangLeft = 0;

            // Top flange centroid sits above the bottom flange and the full web height. Example:
            // 30 + 1000 + 20/2 = 1040.
            yiTopFlangLeft = GetLeftTopFlangeThick() / 2 + GetLeftWebHeight() + GetFlangeBottomThickness();

            return yiTopFlangLeft;
        }
        /// <summary>
        ///Retour la position en y du centre de l’aile supérieure droite
        /// </summary>
        /// <returns>La position en y du centre de l’aile supérieure droite</returns>
        public override double GetYBarTopFlangeRight()
        {
            double yiTopFlangRight = 0;

            yiTopFlangRight = GetRightTopFlangeThick() / 2 + GetRightWebHeight() + GetFlangeBottomThickness();


            return yiTopFlangRight;
        }
        /// <summary>
        ///Retour la distance entre l'axe neutre et l'axe en y de l’âme gauche
        /// </summary>
        /// <returns>La distance entre l'axe neutre et l'axe en y de l’âme gauche : Yi Web Left</returns>
        public override double GetYBarWebLeft()
        {
            double yiWebLeft = 0;

            // Web centroid at mid-height, above the bottom flange.
            yiWebLeft = GetLeftWebHeight() / 2 + GetFlangeBottomThickness();


            return yiWebLeft;
        }
        /// <summary>
        ///Retour la distance entre l'axe neutre et l'axe en y de l’âme droite
        /// </summary>
        /// <returns>La distance entre l'axe neutre et l'axe en y de l’âme droite : Yi Web Right</returns>
        public override double GetYBarWebRight()
        {
            double yiWebRigth = 0;

            yiWebRigth = GetRightWebHeight() / 2 + GetFlangeBottomThickness();
            return yiWebRigth;

        }
        /// <summary>
        ///Retour la distance entre l'axe neutre et l'axe en y du semelle inferieur
        /// </summary>
        /// <returns>La distance entre l'axe neutre et l'axe en y du semelle inferieur : Yi bottom flange</returns>
        public override double GetYBarBottomFlange()
        {
            return GetFlangeBottomThickness() / 2;

        }
        /// <summary>
        ///Retour l'inertie de moment de l’aile supérieure gauche en x
        /// </summary>
        /// <returns>L'inertie de moment de l’aile supérieure gauche en x : Io x topflange left</returns>
        public override double GetI0TopFlangeLeft()
        {
            double I0xTopFlangeLeft;

            I0xTopFlangeLeft = GetLeftTopFlangeWidth() * Math.Pow(GetLeftTopFlangeThick(), 3) / 12;

            return I0xTopFlangeLeft;

        }
        /// <summary>
        ///Retour l'inertie de moment de l’aile supérieure droite en x
        /// </summary>
        /// <returns>L'inertie de moment de l’aile supérieure droite en x : Io x topflange right</returns>
        public override double GetI0TopFlangeRight()
        {
            double I0xTopFlangeRight;

            I0xTopFlangeRight = GetRightTopFlangeWidth() * Math.Pow(GetRightTopFlangeThick(), 3) / 12;

            return I0xTopFlangeRight;

        }
        /// <summary>
        ///Retour l'inertie de moment de l’âme gauche selon l’axe en x
        /// </summary>
        /// <returns>L'inertie de moment de l’âme gauche Ix: IxWebLeft</returns>
        public override double GetIwWebLeft()
        {
            double IxWebLeft;

            // Inertia of the web about its own axis, using its true sloped length. GetI0WebLeft
            // then reduces it for the slope.
            IxWebLeft = GetLeftWebThick() * Math.Pow(GetLengthWebLeft(), 3) / 12;
            return IxWebLeft;
        }
        /// <summary>
        ///Retour la pente de l'âme gauche
        /// </summary>
        /// <returns>La pente de l'âme gauche : LWebSlope</returns>

        public override double GetWebSlopesLeft()
        {
            double LWebSlope = 0;

            // Rise over run. Equal top and bottom offsets (a vertical web) divide by zero and give
            // infinity for a nonzero height.
            LWebSlope = GetLeftWebHeight() / (GetLeftWebTopOffset() - GetLeftWebBottomOffset());

            return LWebSlope;

        }
        /// <summary>
        ///Retour l'inertie de l’âme gauche
        /// </summary>
        /// <returns>L'inertie de l’âme gauche : IoxWebLeft</returns>

        public override double GetI0WebLeft()
        {
            double IoxWebLeft;

            // A vertical web has an infinite slope. The factor s²/(s²+1) tends to 1 there, so the
            // unreduced inertia is returned.
            if (double.IsInfinity(GetWebSlopesLeft()))
            {
                return GetIwWebLeft();
            }

            // s²/(s²+1) is sin² of the web angle. Example: slope 1200/500 = 2.4 gives 5.76/6.76 ≈
            // 0.852 of Iw.
            IoxWebLeft = GetIwWebLeft() * (Math.Pow(GetWebSlopesLeft(), 2) / (Math.Pow(GetWebSlopesLeft(), 2) + 1));

            return IoxWebLeft;
        }
        /// <summary>
        ///Retour l'inertie de l’âme droite
        /// </summary>
        /// <returns>L'inertie de l’âme droite : IwWebRight</returns>
        public override double GetIwWebRight()
        {
            double IwWebRight;

            IwWebRight = GetRightWebThick() * Math.Pow(GetLengthWebRight(), 3) / 12;
            return IwWebRight;
        }
        /// <summary>
        ///Retour la pente de l'âme droite
        /// </summary>
        /// <returns> La pente de l'âme droite</returns>
        public override double GetWebSlopesRight()
        {
            double LWebSlopeRight = 0;

            LWebSlopeRight = GetRightWebHeight() / (GetRightWebTopOffset() - GetRightWebBottomOffset());

            return LWebSlopeRight;

        }
        /// <summary>
        ///Retour l'inertie de l’âme droite selon l’axe en x
        /// </summary>
        /// <returns>L'inertie de l’âme droite : IoxWebRight</returns>
        public override double GetI0WebRight()
        {
            double IoxWebRight;

            // Vertical web: returns the full inertia, for the same reason as the left web.
            if (double.IsInfinity(GetWebSlopesRight()))
            {
                return GetIwWebRight();
            }

            IoxWebRight = GetIwWebRight() * (Math.Pow(GetWebSlopesRight(), 2) / (Math.Pow(GetWebSlopesRight(), 2) + 1));

            return IoxWebRight;
        }
        /// <summary>
        ///Retour l'inertie de moment du semelle inferieur selon l’axe en x
        /// </summary>
        /// <returns>L'inertie de moment du semelle inferieur Ix: I0 BottomFlange</returns>
        public override double GetI0BottomFlange()
        {
            double I0bottomFlange;

            I0bottomFlange = GetFlangeBottomWidth() * Math.Pow(GetFlangeBottomThickness(), 3) / 12;

            return I0bottomFlange;
        }
        /// <summary>
        ///Retour l'inertie de moment de l’aile supérieure gauche en y
        /// </summary>
        /// <returns>L'inertie de moment de l’aile supérieure gauche en y : Inertia Moment Y TopFlangeLeft</returns>
        public override double GetIoyTopFlangeLeft()
        {
            return GetLeftTopFlangeThick() * Math.Pow(GetLeftTopFlangeWidth(), 3) / 12;
        }
        /// <summary>
        ///Retour l'inertie de moment de l’aile supérieure droite en y
        /// </summary>
        /// <returns>L'inertie de moment de l’aile supérieure droite en y : Inertia Moment Y TopFlangeRight</returns>
        public override double GetIoyTopFlangeRight()
        {
            return GetRightTopFlangeThick() * Math.Pow(GetRightTopFlangeWidth(), 3) / 12;

        }
        /// <summary>
        ///Retour l'inertie de moment de l’âme gauche selon l’axe en y
        /// </summary>
        /// <returns>L'inertie de moment de l’âme gauche selon l’axe en y : IyWebLeft</returns>
        public override double GetIwyWebLeft()
        {
            return GetLeftWebHeight() * Math.Pow(GetLeftWebThick(), 3) / 12;
        }
        /// <summary>
        ///Retour l'inertie de l'âme droite selon l’axe en y
        /// </summary>
        /// <returns>L'inertie de l'âme droite selon l’axe en y : IyWebRight</returns>
        public override double GetIwyWebRight()
        {
            return GetRightWebHeight() * Math.Pow(GetRightWebThick(), 3) / 12;

        }
        /// <summary>
        ///Retour l'inertie de moment de l’âme gauche en y
        /// </summary>
        /// <returns>L'inertie de moment de l’âme gauche en y : Inertia Moment Y WebLeft</returns>
        public override double GetIoyWebLeft()
        {

            // m is the inverse slope, and m²/(m²+1) is cos² of the web angle. A vertical web
            // (infinite slope) gives m = 0, so nothing is added about y.
            double m = double.MaxValue;
            if (GetWebSlopesLeft() != 0)
            {
                m = 1 / GetWebSlopesLeft();
            }
            double yWebLeft = GetIwyWebLeft() * ((m * m) / ((m * m) + 1));

            return yWebLeft;
        }

        /// <summary>
        ///Retour l'inertie de moment de l’âme droite en y
        /// </summary>
        /// <returns>L'inertie de moment de l’âme droite en y : Inertia Moment Y WebRight</returns>
        public override double GetIoyWebRight()
        {
            double m = double.MaxValue;
            if (GetWebSlopesRight() != 0)
            {
                m = 1 / GetWebSlopesRight();
            }
            double yWebRight = GetIwyWebRight() * ((m * m) / ((m * m) + 1));

            return yWebRight;

        }
        /// <summary>
        ///Retour l'inertie de moment de semelle inferieure en y
        /// </summary>
        /// <returns>L'inertie de moment de semelle inferieure: Inertia Moment Y bottomflange</returns>
        public override double GetIoyBottomFlange()
        {
            return GetFlangeBottomThickness() * Math.Pow(GetFlangeBottomWidth(), 3) / 12;

        }
        /// <summary>
        ///Retour la distance de la ligne X jusqu’au gravité en x
        /// </summary>
        /// <returns>La distance de la ligne X jusqu’au gravité en x : xbar x Top FlangLeft</returns>
        public override double GetXbar_XTopFlangLeft()
        {
            double x = 0;
            x = -(GetFlangeBottomWidth() / 2 + GetLeftWebTopOffset()) + GetLeftTopFlangeWebOffset();
            return x;
        }
        /// <summary>
        ///Retour la distance de la ligne X jusqu’au gravité en x
        /// </summary>
        /// <returns>La distance de la ligne X jusqu’au gravité en x : xbar x Top FlangRight</returns>
        public override double GetXbar_XTopFlangRight()
        {
            double x = 0;
            x = (GetFlangeBottomWidth() / 2 + GetRightWebTopOffset()) + GetRightTopFlangeWebOffset();

            return x;
        }
        /// <summary>
        ///Retour la distance de la ligne X jusqu’au gravité en x
        /// </summary>
        /// <returns>La distance de la ligne X jusqu’au gravité en x : xbar x WebLeft</returns>
        public override double GetXbar_XWebLeft()
        {
            double x = 0;

            // Web centroid x, measured from the girder centreline. The left side is negative, at
            // half the bottom flange plus the web's horizontal run.
            x = -(GetFlangeBottomWidth() / 2 + (GetLeftWebTopOffset() - GetLeftWebBottomOffset()));

            return x;
        }
        /// <summary>
        ///Retour la distance de la ligne X jusqu’au gravité en x
        /// </summary>
        /// <returns>Retour la distance de la ligne X jusqu’au gravité en x : xbar x Webright</returns>
        public override double GetXbar_XWebRight()
        {
            double x = 0;

            x = (GetFlangeBottomWidth() / 2 + (GetRightWebTopOffset() - GetRightWebBottomOffset()));

            return x;

        }
        /// <summary>
        ///Rétour la distance  de la ligne X jusqu’au gravité en x
        /// </summary>
        /// <returns>La distance de la ligne X jusqu’au gravité en x: xbar x Bottom Flang</returns>
        public override double GetXbar_XBottomFlange()
        {
            // The bottom flange is centred on the reference line.
            return 0;
        }
        /// <summary>
        /// Retour la gravité de la section entiere en x
        /// </summary>
        /// <returns>Retournela gravité de la section entiere en x</returns>
        public override double GetGeneralXBar()
        {

            // Area-weighted x centroid of the steel section, with the slab excluded. Symmetric
            // sides give 0.
            double sumAX = 0,
             sumXBarX = 0;

            sumAX += GetAreaTopFlangeLeft();
            sumAX += GetAreaTopFlangeRight();
            sumAX += GetAreaWebLeft();
            sumAX += GetAreaWebRight();
            sumAX += GetAreaBottomFlange();

            sumXBarX += GetAreaTopFlangeLeft() * GetXbar_XTopFlangLeft();
            sumXBarX += GetAreaTopFlangeRight() * GetXbar_XTopFlangRight();
            sumXBarX += GetAreaWebLeft() * GetXbar_XWebLeft();
            sumXBarX += GetAreaWebRight() * GetXbar_XWebRight();
            sumXBarX += GetAreaBottomFlange() * GetXbar_XBottomFlange();

            if (sumAX != 0)
            {
                return sumXBarX / sumAX;
            }

            // When the total area is 0, double.MaxValue is returned instead of dividing by zero.
            return double.MaxValue;
        }
        /// <summary>
        /// Retourne la distance de xbar jusqu'au gravité de l'aile supérieure gauche en x
        /// </summary>
        /// <returns>Dx : La distance de xbar jusqu'au gravité de l'aile supérieure gauche en x</returns>
        public override double GetDxTopFlangeLeft()
        {
            return GetGeneralXBar() - GetXbar_XTopFlangLeft();
        }
        /// <summary>
        /// Retourne la distance de xbar jusqu'au gravité de l'aile supérieure droite en x
        /// </summary>
        /// <returns>Dx : La distance de xbar jusqu'au gravité de l'aile supérieure droite en x</returns>
        public override double GetDxTopFlangeRight()
        {
            return GetGeneralXBar() - GetXbar_XTopFlangRight();
        }
        /// <summary>
        /// Retourne la distance de xbar jusqu'au gravité de l’âme gauche en x
        /// </summary>
        /// <returns>Dx : La distance de xbar jusqu'au gravité de l’âme gauche en x</returns>
        public override double GetDxWebLeft()
        {
            return GetGeneralXBar() - GetXbar_XWebLeft();
        }
        /// <summary>
        /// Retourne la distance de xbar jusqu'au gravité de l’âme droite en x
        /// </summary>
        /// <returns>Dx : La distance de xbar jusqu'au gravité de l’âme droite en x</returns>
        public override double GetDxWebRight()
        {
            return GetGeneralXBar() - GetXbar_XWebRight();
        }
        /// <summary>
        /// Retourne la distance de xbar jusqu'au gravité de semelle inferieur en x
        /// </summary>
        /// <returns>Dx : La distance de xbar jusqu'au gravité de semelle inferieur en x</returns>
        public override double GetDxBottomFlange()
        {
            return GetGeneralXBar() - GetXbar_XBottomFlange();
        }
        /// <summary>
        /// Retourne l’aire de la dalle
        /// </summary>
        /// <param name="SectPropType">Type de propriété de section : <c>”n=n”, ”n=3n”</c></param>
        /// <returns>L’aire de la dalle si SectPropType = ”n=n” ou ”n=3n”, autrement 0</returns>
        public override double GetAreaSlab(string SectPropType)
        {
            if (SectPropType.Equals("n=n", StringComparison.Ordinal))
            {
                return GetSlabThick() * GetSlabWidthN();
            }
            else if (SectPropType.Equals("n=3n", StringComparison.Ordinal))
            {
                return GetSlabThick() * GetSlabWidth3N();
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Retourne Yi dalle
        /// </summary>
        /// <returns>Yi dalle</returns>
        public override double GetYBarSlab()
        {
            // Slab centroid height is taken from the left web height only.
            return GetDistFromTopWebToCenterSlab() + GetLeftWebHeight() + GetFlangeBottomThickness();
        }
        /// <summary>
        /// Retourne I0 dalle
        /// </summary>
        public override double GetI0Slab(string SectPropType)
        {

            if (SectPropType.Equals("n=n", StringComparison.Ordinal))
            {
                return GetSlabWidthN() * Math.Pow(GetSlabThick(), 3) / 12;
            }
            else if (SectPropType.Equals("n=3n", StringComparison.Ordinal))
            {
                return GetSlabWidth3N() * Math.Pow(GetSlabThick(), 3) / 12;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Retourne IwyDalle
        /// </summary>
        /// <returns>Iwydalle</returns>
        public override double GetIwySlab(string SectPropType)
        {
            if (SectPropType.Equals("n=n", StringComparison.Ordinal))
            {
                return GetSlabThick() * Math.Pow(GetSlabWidthN(), 3) / 12;
            }
            else if (SectPropType.Equals("n=3n", StringComparison.Ordinal))
            {
                return GetSlabThick() * Math.Pow(GetSlabWidth3N(), 3) / 12;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Retourne Io y Dalle
        /// </summary>
        public override double GetIoySlab(string SectPropType)
        {
            if (SectPropType.Equals("n=n", StringComparison.Ordinal))
            {
                return GetSlabThick() * Math.Pow(GetSlabWidthN(), 3) / 12;
            }
            else if (SectPropType.Equals("n=3n", StringComparison.Ordinal))
            {
                return GetSlabThick() * Math.Pow(GetSlabWidth3N(), 3) / 12;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// Retourne XbarSlab
        /// </summary>
        public override double GetXBar_XSlab()
        {
            // The slab is centred on the reference line.
            return 0;
        }
        /// <summary>
        /// Retourne Dx dalle
        /// </summary>
        public override double GetDxSlab(string SectPropType)
        {
            return GetAreaSlab(SectPropType) * GetXBar_XSlab() * GetXBar_XSlab();
        }


        /// <summary>
        /// Indique si l'âme gauche possède des raidisseurs longitudinaux soudés
        /// </summary>
        public override bool LeftWebHasLongitudinalStiffners
        {
            get { return mLeftWebHasLongitudinalStiffners; }
            set { mLeftWebHasLongitudinalStiffners = value; }
        }

        /// <summary>
        /// Indique si l’âme droite possède des raidisseurs longitudinaux soudés.
        /// </summary>
        public override bool RightWebHasLongitudinalStiffners
        {
            get { return mRightWebHasLongitudinalStiffners; }
            set { mRightWebHasLongitudinalStiffners = value; }
        }
    }
}
