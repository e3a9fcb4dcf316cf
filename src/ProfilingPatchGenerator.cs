/*
 * Works out patch counts for profiling targets from a color space and a maximum total ink
 * coverage. For five to eight colors it fills one layout entry, and for CMYK it fills seven. Each
 * entry is computed by building an output profile with the ink limit and letting it calculate the
 * patch count for that layout's target type and subtype. The getters run the generation again on
 * every call.
 */
using System;
using System.Collections;
using ProfileLibraryMPL;
using ProxyPort;

namespace ProfileTargetEditor
{
	public class ProfilingPatchGenerator
	{
		private ProfileLibraryMPL.AItemColorSpace m_colorSpace;

		private uint m_iPreInkLimit;

		private ArrayList m_arrayPatchesNumber;
		private Hashtable m_hashPatchesNumber;

		public ProfilingPatchGenerator(
		ProfileLibraryMPL.AItemColorSpace colorSpace,
		uint iPreInkLimit)
		{
			if (colorSpace == null)
			{
				throw new ArgumentOutOfRangeException();
			}
			m_colorSpace = colorSpace;
			m_iPreInkLimit = iPreInkLimit;
			m_arrayPatchesNumber = new ArrayList();
			m_hashPatchesNumber = new Hashtable();
		}

		/// <summary>
		/// Each call regenerates the list, so calling twice gives every entry once.
		/// </summary>
		public ArrayList GetArrayPatchesNumber()
		{
			GeneratePatches();
			return m_arrayPatchesNumber;
		}

		public Hashtable GetHashPatchesNumber()
		{
			GeneratePatches();
			return m_hashPatchesNumber;
		}

        /// <summary>
        /// Writes the computed count into the item that was passed in and returns that same object,
        /// so the caller receives the filled-in item.
        /// </summary>
        private AItemNumberOfPatch GetMPLPatches(AItemNumberOfPatch itemPatch)
        {
            try
            {
                CMgOutputProfile prof = new CMgOutputProfile(m_colorSpace.GetColorSpace());

                // The ink limit is sized to the color space's ink count, and its MaxTotalInk is
                // set to the limit given to the constructor.
                CMgInkLimit inkLimit = new CMgInkLimit(m_colorSpace.NumberOfInks);
                // The pre ink limit is the maximum total ink coverage.
                inkLimit.MaxTotalInk = m_iPreInkLimit;

                ((IMgOutputPatches)prof).PreInkLimit = inkLimit;

                // The limit is attached to the profile before this calculation runs, and
                // NumPatches is read only after it.
                prof.CalcPatches(
                    itemPatch.GetOutputTargetType(),
                    itemPatch.GetOutputTargetSubType());

                itemPatch.NumberOfPatches = prof.NumPatches;

                return itemPatch;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

		private void GeneratePatches()
		{
			// Clearing first means repeated calls replace the entries instead of adding to them.
			m_arrayPatchesNumber.Clear();
			switch (m_colorSpace.GetColorSpace())
			{
				case mgColorSpace.MG_FIVE_COLOR :
				{
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch5Colors()));
					break;
				}
				case mgColorSpace.MG_SIX_COLOR :
				{
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch6Colors()));
					break;
				}
				case mgColorSpace.MG_SEVEN_COLOR :
				{
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch7Colors()));
					break;
				}
				case mgColorSpace.MG_EIGHT_COLOR:
				{
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch8Colors()));
					break;
				}
				// CMYK is the only case that yields more than one entry, with seven layouts added
				// in this fixed order; if one calculation throws, the list keeps only the entries
				// added before it.
				case mgColorSpace.MG_CMYK:
				{
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch378()));
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch530()));
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch917()));
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch1379()));
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatch2989()));
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatchECI()));
					m_arrayPatchesNumber.Add(
						GetMPLPatches(new ItemNumberOfPatchIT87_4()));
					break;
				}
				// Any other color space throws after the Clear, so the list is left empty.
				default :
				{
					throw new Exception("Not color space supported");
				}
			}
		}

	}
}
