/*
 * Collects user-facing messages for the filter and missing-ID windows, plus regular expressions
 * that pull IDs, descriptions and locations from text and validate new region entries.
 */
namespace ExcelFIlterFromPDF
{
    public static class StringConstants
    {

        #region filterWindowMessages
        public const string ErrorEmptyTextBoxes = "Please select the .pdf and .xlsx file and a location for the new filtred table!";
        public const string ErrorNonExistingSheetName = "The excel file does not contain a sheet with that name!";
        public const string SuccessFileSaved = "The filtered excel file is saved at the chosen location.";

        #endregion
        #region selectMissingIDsWindowMessages
        public const string ErrorItemNotSelected = "Please select an item first!";
        public const string MissingIDsSearchBoxPlaceholder = "Search for ID's here";

        #endregion
        #region regex strings

        /// <summary>
        /// GetMetadata - for one line of the description.
        /// Returns ID when used with Regex.Match().
        /// </summary>
        public const string RegexIDFormat = @"[0-9]{5}\.[0-9]{1,3}\.[0-9]{1,3}";

        /// <summary>
        /// GetMetadata - for describing one ID.
        /// Returns full one ID descriptipn when used with Regex.Matches().
        /// </summary>
        public const string RegexDescriptionFormat = @"Поземлен(.|\n)+?(?=(Поземлен)|(Отпечатано))";

        /// <summary>
        /// Matches six digits preceded by "пл.No - " or "№ "; the lookbehind keeps the prefix out
        /// of the match, so "№ 123456" yields "123456".
        /// </summary>
        public const string RegexIdSixDigitFormarInDescription = @"(?<=(пл\.No - )|(№ ))[0-9]{6}";
        /// <summary>
        /// Three alternatives: text after "обл. " up to the next comma, text after "общ. " up to
        /// the next comma, or everything from "с." or "гр." to the line end, since . stops at a
        /// newline.
        /// </summary>
        public const string RegexDescriptionLocation = @"((?<=обл. ).*?(?=,))|((?<=общ. ).*?(?=,))|((?:с\.|гр\.).*)";
        /// <summary>
        /// Matches "Помощна" with any trailing digits, and each line feed or carriage return.
        /// </summary>
        public const string RegexCleanRegexDescriptionLocation = @"(Помощна [0-9]*)|(\n)|(\r)";

        //Validators for adding a region
        public const string RegexIsEkateValid = @"^[0-9]{5}$";
        /// <summary>
        /// А-я spans U+0410 to U+044F, the basic Cyrillic capital and small letters; the space is
        /// also allowed.
        /// </summary>
        public const string RegexIsRegionValid = @"^[А-я ]*$";
        public const string RegexIsMunciplaityValid = @"^[А-я ]*$";
        /// <summary>
        /// Requires "с." or "гр." followed by at least one letter before any space, so "гр.Стара
        /// Загора" passes and "гр. София" fails.
        /// </summary>
        public const string RegexIsPopulatedPlaceValid = @"^(?:с\.|гр\.)[А-я]+[А-я ]*$";
        public const string ErrorRegionNameNotValid = @"""Област"" must contain only letters and white spaces and must not be empty.";
        public const string ErrorMuncipalityNameNotValid = @"""Община"" must contain only letters and white spaces and must not be empty.";
        public const string ErrorPopulatedPlaceNameNotValid = @"""Населено място"" must start with ""с."" or ""гр."", immediatly followed by letters and then letters and white spaces if needed.";
        public const string ErrorEkateNotValid = @"""ЕКАТЕ"" must be be 5 digits.";

        #endregion
        #region other messages
        public const string MessageIdsEmpty = "No ID's were found in the document or were all skipped.";
        public const string ErrorFileSavingFileNotPossible = "The file filteredTable.xlsx cannot not be saved at the choosen location. \n\n One possible reason is that the file is already opened. Please close it and try again.";
        #endregion
    }
}
