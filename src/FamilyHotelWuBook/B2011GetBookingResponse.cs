/*
 * Plain data classes for a converted booking, which the example program writes with XmlSerializer.
 * A Booking holds a customer, whose contact holds an address, and an array of rooms, each with
 * stays, guests and extras. ActionList serves both as the booking's action and as each room's
 * status.
 */
namespace FamilyHotelWuBook.B2011GetBookingResponse
{
    public enum ActionList
    {
        Create,
        Modify,
        Cancel
    }

    public enum PricingType
    {
        PerStay,
        PerNight
    }

    public class Booking
    {
        public string id;
        public string origin;
        public int originId;
        public string distributorId;
        /// <summary>
        /// In the tests this is Create by default, Modify when modified_reservations is non-empty,
        /// and Cancel for status 5.
        /// </summary>
        public ActionList action;
        /// <summary>
        /// An array even for one currency; a missing currency gives one empty string.
        /// </summary>
        public string[] currency;
        public decimal totalAmount;
        public decimal paidAmount;
        public decimal dueAmount;
        public int paxCount;
        /// <summary>
        /// ISO form, such as 2026-03-02T14:05:09.
        /// </summary>
        public string lastModificationDate;
        public string arrivalTime;
        public BookingCustomer customer;
        public BookingRoom[] rooms;
    }

    public class BookingCustomer
    {
        public string firstName;
        public string lastName;
        public string comment;
        public BookingCustomerContact contact;
        public BookingCustomerCreditCard creditCard;
    }

    public class BookingCustomerContact
    {
        public BookingCustomerContactAddress address;
        public string phone;
        public string email;
    }

    public class BookingCustomerContactAddress
    {
        public string country;
        public string postalCode;
        public string city;
        /// <summary>
        /// The street address text.
        /// </summary>
        public string Value;
    }

    public class BookingCustomerCreditCard
    {
        public string number;
        public string cardHolder;
        public string cvc;
        public string cardType;
        public string expiryDate;
    }

    public class BookingRoom
    {
        public string id;
        public string uniqueId;
        public ActionList status;
        public BookingRoomStay[] stays;
        public BookingRoomGuest[] guests;
        public BookingRoomExtra[] extras;
    }

    public class BookingRoomStay
    {
        public string rateCode;
        /// <summary>
        /// Dates are yyyy-MM-dd, and to is the day after the stay's last night.
        /// </summary>
        public string from;
        public string to;
        public int quantity;
        public decimal unitPrice;
        public decimal discount;
        /// <summary>
        /// Under XmlSerializer's Specified convention, discount is written only when this is true.
        /// </summary>
        public bool discountSpecified;
    }

    public class BookingRoomGuest
    {
        /// <summary>
        /// The tests expect 0 for adults and 1 for children.
        /// </summary>
        public int ageRange;
        public string lastName;
    }

    public class BookingRoomExtra
    {
        public string extraCode;
        /// <summary>
        /// The tests expect 1 for embedded addons and 0 for others.
        /// </summary>
        public int inclusive;
        public int quantity;
        /// <summary>
        /// For per-night extras, from and to are the first and last night, not the day after.
        /// </summary>
        public string from;
        public string to;
        public decimal unitPrice;
        public PricingType pricingType;
    }
}
