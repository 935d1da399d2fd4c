/*
 * Gathers constant strings for the agreement screen: right keys, the SAVE and EDIT action names, a
 * success marker, and the Vietnamese captions and validation texts. The texts that end in "ở dòng
 * " keep a trailing space, so a caller can append the row number straight after them.
 */
namespace Perfect.Sale.Core.Common
{
    /// <summary>The agreement screen's right key, log names and messages (its texts are Vietnamese, like the screen's own).</summary>
    public static class Rights
    {
        public const string Add = "AGREEMENT";
        public const string Agreement_Add = "AGREEMENT_ADD";
        public const string Save = "SAVE";
        public const string Edit = "EDIT";
        /// <summary>
        /// Being const, this requires MessageType.Succeed to be a compile-time constant string.
        /// </summary>
        public const string ThanhCong = Perfect.Common.MessageType.Succeed;
        public const string Saving = "Đang lưu dữ liệu...";
        public const string Notify = "Thông báo";
        public const string SystemMessage = "Thông báo hệ thống";
        public const string EnterActionDate = "Chưa nhập ngày hợp đồng!";
        public const string EnterCustomer = "Chưa chọn khách hàng!";
        public const string InvalidCode = "Chưa nhập số hợp đồng!";
        public const string Existed = "Số hợp đồng đã tồn tại!";
        public const string EnterAccount = "Chưa chọn nhân viên!";
        public const string NotEnoughProducts = "Chưa nhập chi tiết hàng hóa!";
        public const string NotExists = "Không tồn tại!";
        public const string PleaseChooseProduct = "Chưa chọn hàng hóa ở dòng ";
        public const string PleaseChooseUnit = "Chưa chọn đơn vị tính ở dòng ";
        /// <summary>
        /// Same text as PleaseChooseUnit under a second name; editing PleaseChooseUnit changes
        /// both.
        /// </summary>
        public const string PleaseChooseUnitInRow = PleaseChooseUnit;
        public const string FillQuantity = "Chưa nhập số lượng ở dòng ";
    }
}
