namespace MD.OptionsModular
{
    /// <summary>
    /// What an area of a screen shows: a message or a picture, as ShowContentItem says. Both are
    /// kept whichever is shown, so switching back brings the other one back.
    /// </summary>
    public class ContentDisplayOption : BaseOptionObject
    {
        #region "Enums"

        public enum ContentItemEnum
        {
            Message,
            Picture
        }

        #endregion
        #region "Creation"

        public ContentDisplayOption()
        {
            Message = new StringOption();
            Picture = new PictureOption();
            ShowContentItem = new BaseOptionValue<ContentItemEnum>(ContentItemEnum.Message);
            LinkChildren();
        }

        #endregion

        public StringOption Message;
        public PictureOption Picture;
        public BaseOptionValue<ContentItemEnum> ShowContentItem;
    }
}
