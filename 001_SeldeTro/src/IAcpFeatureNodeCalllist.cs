using System.Windows;

using SeldeTro.UndoRedo;

namespace SeldeTro
{
	/// <summary>
	/// IAcpFeatureNodeCallList - this interface defines the hotlist and calllist references of a feature object 
	/// </summary>
	public interface IAcpFeatureNodeCallList
	{
      /// <summary>
      /// Get/set RecsetId ParentRecset of hotlist for this calllist object
      /// </summary>
      int HotlistParentRecsetId
      { get; set; }

      /// <summary>
      /// Get/set SectionId ParentSection of hotlist for this calllist object
      /// </summary>
      int HotlistParentSectionId
      { get; set; }

      /// <summary>
      /// Get/set recsetId of hotlist for this callist object
      /// </summary>
      int HotlistRecsetId
      { get; set; }

      /// <summary>
      /// Get/set sectionId of hotlist for this calllist object
      /// </summary>
      int HotlistSectionId
      { get; set; }

      /// <summary>
      /// Get/set sectionId of callist contact alias section for this calllist object
      /// </summary>
      int CalllistContactAliasSectionId
      { get; set; }

      /// <summary>
      /// Get/set Contact Alias for this calllist object
      /// </summary>
      string CalllistContactAlias
      { get; set; }

      /// <summary>
      /// Get/set hotlist Contact Alias for this calllist object
      /// </summary>
      string HotlistContactAlias
      { get; set; }

      /// <summary>
      /// Get/set HotlistContactCallId for this calllist object
      /// </summary>
      string HotlistContactCallId
      { get; set; }
	}
}
