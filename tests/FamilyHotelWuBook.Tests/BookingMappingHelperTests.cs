/*
 * Unit tests for BookingMappingHelper.Convert. Each test builds a reservation with the
 * Reservation, Room and Day helpers, changes or adds a few members, converts it and asserts on the
 * resulting Booking. Together they pin down the mapping rules: how action and id follow status and
 * modified_reservations, how placeholder values are dropped, and how room days become stays. They
 * also cover how taxes, guests and add-ons land on rooms, and how the ancillary struct is written
 * into the comment. Some tests reuse one struct across several calls, so each case builds on the
 * one before.
 */
using FamilyHotel.XmlRpc;
using FamilyHotelWuBook.B2011GetBookingResponse;
using System;
using System.Globalization;
using System.Linq;
using WuBook;
using Xunit;

namespace FamilyHotelWuBook.Tests
{
    public class BookingMappingHelperTests
    {
        /// <summary>
        /// A confirmed direct reservation of one room for the nights of 10 and 11 March at rate 7.
        /// </summary>
        private static XmlRpcStruct Reservation()
        {
            // Baseline is a direct reservation with status 1, was_modified 0 and an empty
            // modified_reservations, which together give a Create booking. amount is an int here,
            // while other tests use a double.
            return new XmlRpcStruct
            {
                { "reservation_code", 1001 },
                { "id_channel", 0 },
                { "status", 1 },
                { "was_modified", 0 },
                { "modified_reservations", new object[0] },
                { "currency", "EUR" },
                { "amount", 160 },
                { "payment_gateway_fee", "" },
                { "men", 2 },
                { "children", 1 },
                { "date_received_time", "02/03/2026 14:05:09" },
                { "arrival_hour", "15:00" },
                { "customer_name", "Anna" },
                { "customer_surname", "Rossi" },
                { "customer_country", "IT" },
                { "customer_city", "Verona" },
                { "customer_zip", "37121" },
                { "customer_address", "Via Roma 1" },
                { "customer_phone", "045 000000" },
                { "customer_mail", "anna@example.com" },
                { "customer_notes", "Late check-in" },
                { "booked_rooms", new object[] { Room(101, Day("10/03/2026", 7, 80), Day("11/03/2026", 7, 80)) } },
            };
        }

        /// <summary>
        /// The days are stored as roomdays in the order passed, so tests can hand them over
        /// unsorted.
        /// </summary>
        private static XmlRpcStruct Room(int roomId, params XmlRpcStruct[] days)
        {
            return new XmlRpcStruct { { "room_id", roomId }, { "roomdays", days } };
        }

        /// <summary>
        /// price is object so that tests can mix int and double values.
        /// </summary>
        private static XmlRpcStruct Day(string day, int rateId, object price)
        {
            return new XmlRpcStruct { { "day", day }, { "rate_id", rateId }, { "price", price } };
        }

        /// <summary>
        /// Setting id_channel 2 and channel_reservation_code changes origin from the fixed string
        /// to the ChannelInfo name. It also makes distributorId the channel's code, while id stays
        /// reservation_code.
        /// </summary>
        [Fact]
        public void ChannelReservationTakesTheChannelNameAndItsCode()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["id_channel"] = 2;
            reservation["channel_reservation_code"] = "BDC-77";
            ChannelInfo channels = new ChannelInfo();
            channels.p2 = new ChannelInfoDetails { name = "Booking.com" };

            Booking booking = BookingMappingHelper.Convert(reservation, null, channels, true);

            Assert.Equal(ActionList.Create, booking.action);
            Assert.Equal("Booking.com", booking.origin);
            Assert.Equal("BDC-77", booking.distributorId);
            // Assert.Single checks there is exactly one element and returns it. The two nights 10
            // and 11 must merge into one stay ending 2026-03-12, the day after the last night.
            BookingRoomStay stay = Assert.Single(Assert.Single(booking.rooms).stays);
            Assert.Equal("2026-03-10", stay.from);
            Assert.Equal("2026-03-12", stay.to);
        }

        /// <summary>
        /// With id_channel 0, both id and distributorId come from reservation_code, and origin is
        /// the fixed string.
        /// </summary>
        [Fact]
        public void DirectReservationBecomesCreateBooking()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["amount"] = 175.5;
            reservation["payment_gateway_fee"] = 4.5;

            Booking booking = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true);

            Assert.Equal(ActionList.Create, booking.action);
            Assert.Equal("1001", booking.id);
            Assert.Equal("WuBook", booking.origin);
            Assert.Equal("1001", booking.distributorId);
            Assert.Equal(new[] { "EUR" }, booking.currency);
            Assert.Equal(175.5m, booking.totalAmount);
            // payment_gateway_fee 4.5 becomes paidAmount, yet dueAmount stays 0 rather than 175.5
            // minus 4.5.
            Assert.Equal(4.5m, booking.paidAmount);
            Assert.Equal(0m, booking.dueAmount);
            // 3 is men 2 plus children 1.
            Assert.Equal(3, booking.paxCount);
            // The dd/MM/yyyy received time becomes ISO: 02/03/2026 gives 2026-03-02.
            Assert.Equal("2026-03-02T14:05:09", booking.lastModificationDate);
            Assert.Equal("15:00", booking.arrivalTime);
            Assert.Equal("Anna", booking.customer.firstName);
            Assert.Equal("Rossi", booking.customer.lastName);
            Assert.Equal("Late check-in", booking.customer.comment);
            Assert.Equal("IT", booking.customer.contact.address.country);
            Assert.Equal("Verona", booking.customer.contact.address.city);
            Assert.Equal("37121", booking.customer.contact.address.postalCode);
            Assert.Equal("Via Roma 1", booking.customer.contact.address.Value);
            Assert.Equal("045 000000", booking.customer.contact.phone);
            Assert.Equal("anna@example.com", booking.customer.contact.email);
            // A null card struct gives a null creditCard, not an empty one.
            Assert.Null(booking.customer.creditCard);
        }

        /// <summary>
        /// Placeholders are checked member by member. A removed currency gives one empty string
        /// rather than null, and the empty payment_gateway_fee reads as 0.
        /// </summary>
        [Fact]
        public void UnknownOrEmptyReservationValuesAreLeftUnset()
        {
            XmlRpcStruct reservation = Reservation();
            reservation.Remove("currency");
            reservation["arrival_hour"] = "--";
            reservation["customer_country"] = "--";
            reservation["customer_city"] = ".";

            Booking booking = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true);

            Assert.Equal(new[] { "" }, booking.currency);
            Assert.Equal(160m, booking.totalAmount);
            Assert.Equal(0m, booking.paidAmount);
            // "--" and "." both count as no value and become null.
            Assert.Null(booking.arrivalTime);
            Assert.Null(booking.customer.contact.address.country);
            Assert.Null(booking.customer.contact.address.city);
        }

        /// <summary>
        /// The first code in modified_reservations, 900, becomes the booking id, while the room
        /// keeps the current reservation_code 1001 as uniqueId. A non-empty list alone gives
        /// Modify; was_modified is still 0 here.
        /// </summary>
        [Fact]
        public void ModifiedReservationIsReportedUnderTheReplacedCode()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["modified_reservations"] = new[] { 900, 901 };

            Booking booking = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true);

            Assert.Equal(ActionList.Modify, booking.action);
            Assert.Equal("900", booking.id);
            BookingRoom room = Assert.Single(booking.rooms);
            Assert.Equal(ActionList.Modify, room.status);
            Assert.Equal("1001", room.uniqueId);
        }

        /// <summary>
        /// Status 5 cancels the booking and each of its rooms. The three calls share one struct, so
        /// each step keeps the changes before it.
        /// </summary>
        [Fact]
        public void CancellationCancelsBookingAndRoomsUnlessItWasModified()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["status"] = 5;

            Booking booking = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true);

            Assert.Equal(ActionList.Cancel, booking.action);
            Assert.Equal(ActionList.Cancel, Assert.Single(booking.rooms).status);

            reservation.Remove("booked_rooms");
            booking = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true);
            Assert.Equal(ActionList.Cancel, booking.action);
            // Without booked_rooms, rooms is an empty array, not null.
            Assert.Empty(booking.rooms);

            reservation["was_modified"] = 1;
            // A cancellation with was_modified 1 makes the whole conversion return null.
            Assert.Null(BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true));
        }

        /// <summary>
        /// The card struct is changed between calls, so number, owner and expiry carry over
        /// unchanged.
        /// </summary>
        [Fact]
        public void CardDataBecomesTheCustomersCreditCard()
        {
            XmlRpcStruct card = new XmlRpcStruct
            {
                { "cc_number", "4111111111111111" },
                { "cc_owner", "ANNA ROSSI" },
                { "cc_cvv", "123" },
                { "cc_type", 1 },
                { "cc_expiring", "08/28" },
            };

            BookingCustomerCreditCard creditCard = BookingMappingHelper.Convert(Reservation(), card, new ChannelInfo(), true).customer.creditCard;

            Assert.Equal("4111111111111111", creditCard.number);
            Assert.Equal("ANNA ROSSI", creditCard.cardHolder);
            Assert.Equal("123", creditCard.cvc);
            Assert.Equal("Visa", creditCard.cardType);
            Assert.Equal("08/28", creditCard.expiryDate);

            card["cc_type"] = 2;
            card["cc_cvv"] = "---";
            creditCard = BookingMappingHelper.Convert(Reservation(), card, new ChannelInfo(), true).customer.creditCard;
            Assert.Equal("MasterCard", creditCard.cardType);
            // cc_type 2 gives "MasterCard", and a cvv of "---" is treated as no value.
            Assert.Null(creditCard.cvc);

            card["cc_type"] = 3;
            // An unmapped cc_type such as 3 leaves cardType null while the rest of the card is
            // kept.
            Assert.Null(BookingMappingHelper.Convert(Reservation(), card, new ChannelInfo(), true).customer.creditCard.cardType);
        }

        /// <summary>
        /// Days passed as 12, 10, 13, 11 are sorted first, and a stay runs while rate and price
        /// both match. The nights 10 and 11, at 80 and 80.0, merge into 10 to 12. Night 12 starts a
        /// new stay because the price rises to 95. Night 13 starts another because the rate becomes
        /// 8 at the same price.
        /// </summary>
        [Fact]
        public void RoomDaysAreSortedAndMergedWhileRateAndPriceStayTheSame()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[]
            {
                Room(101, Day("12/03/2026", 7, 95), Day("10/03/2026", 7, 80), Day("13/03/2026", 8, 95), Day("11/03/2026", 7, 80.0)),
            };

            BookingRoomStay[] stays = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].stays;

            Assert.Equal(new[] { "7 2026-03-10 2026-03-12 80", "7 2026-03-12 2026-03-13 95", "8 2026-03-13 2026-03-14 95" },
                stays.Select(s => string.Format("{0} {1} {2} {3}", s.rateCode, s.from, s.to, s.unitPrice)));
        }

        /// <summary>
        /// rate_id 0 makes the rate code come from special_offer's id, with its value as the stay's
        /// discount. The discount struct is present but not used while the offer has an id.
        /// </summary>
        [Fact]
        public void RateZeroTakesTheSpecialOfferIdOrElseTheDiscountId()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { Room(101, Day("10/03/2026", 0, 80)) };
            reservation["special_offer"] = new XmlRpcStruct { { "id", "SO1" }, { "value", 10 } };
            reservation["discount"] = new XmlRpcStruct { { "id", "D5" } };

            BookingRoomStay stay = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].stays[0];

            Assert.Equal("SO1", stay.rateCode);
            Assert.Equal(10m, stay.discount);
            Assert.True(stay.discountSpecified);

            // An empty offer id with value -1 falls back to the discount struct's id and marks no
            // discount.
            reservation["special_offer"] = new XmlRpcStruct { { "id", "" }, { "value", -1 } };
            stay = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].stays[0];
            Assert.Equal("D5", stay.rateCode);
            Assert.False(stay.discountSpecified);
        }

        /// <summary>
        /// vat_included "0" in channel_data, together with room taxes of 14, raises the stay
        /// prices. The nights total 60 + 40 + 40 = 140, so 14 is 10 percent. The expected 66 and 44
        /// match tax added in proportion to each price: 6 on 60 and 4 on each 40.
        /// </summary>
        [Fact]
        public void RoomTaxesAreSpreadOverStaysWhenVatIsNotIncluded()
        {
            XmlRpcStruct room = Room(101, Day("10/03/2026", 7, 60), Day("11/03/2026", 7, 40), Day("12/03/2026", 7, 40));
            room["ancillary"] = new XmlRpcStruct { { "taxes", 14 } };
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { room };
            reservation["channel_data"] = new XmlRpcStruct { { "vat_included", "0" } };

            BookingRoomStay[] stays = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].stays;

            // The two taxed 40 nights still share rate and price, so they form one stay, leaving
            // two stays.
            Assert.Equal(new[] { 66.00m, 44.00m }, stays.Select(s => s.unitPrice));
        }

        /// <summary>
        /// Room ancillary gives this room's guests: one entry per adult with ageRange 0, then one
        /// per child with ageRange 1. Only the first adult carries guest_name.
        /// </summary>
        [Fact]
        public void RoomAncillaryGivesTheRoomsGuests()
        {
            XmlRpcStruct room = Room(101, Day("10/03/2026", 7, 80));
            room["ancillary"] = new XmlRpcStruct { { "guests_adults", 2 }, { "guests_children", 1 }, { "guest_name", "Anna Rossi" } };
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { room };

            BookingRoomGuest[] guests = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].guests;

            Assert.Equal(new[] { "0 Anna Rossi", "0 ", "1 " }, guests.Select(g => g.ageRange + " " + g.lastName));
        }

        /// <summary>
        /// Without room ancillary, the booking-level men and children, 2 and 1, become guests of
        /// the first room only. The second room gets an empty array, not null.
        /// </summary>
        [Fact]
        public void BookingGuestsGoToTheFirstRoomOnly()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { Room(101, Day("10/03/2026", 7, 80)), Room(102, Day("10/03/2026", 7, 80)) };

            BookingRoom[] rooms = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms;

            Assert.Equal(new[] { 0, 0, 1 }, rooms[0].guests.Select(g => g.ageRange));
            Assert.Empty(rooms[1].guests);
        }

        /// <summary>
        /// Embedded addons become inclusive per-stay extras named by name, all on the only room.
        /// req "2" gives quantity 2 and unit price 30 / 2 = 15. The non-numeric "x" and the zero
        /// "0" both fall back to quantity 1 at full price.
        /// </summary>
        [Fact]
        public void EmbeddedAddonIsAnInclusiveExtraPricedPerRequest()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["addons_list"] = new object[]
            {
                new XmlRpcStruct { { "embedded", true }, { "name", "Breakfast" }, { "req", "2" }, { "price", 30 } },
                new XmlRpcStruct { { "embedded", true }, { "name", "Late" }, { "req", "x" }, { "price", 20 } },
                new XmlRpcStruct { { "embedded", true }, { "name", "Cot" }, { "req", "0" }, { "price", 10 } },
            };

            BookingRoomExtra[] extras = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].extras;

            Assert.Equal(new[] { "Breakfast 1 2 15 PerStay", "Late 1 1 20 PerStay", "Cot 1 1 10 PerStay" },
                extras.Select(e => string.Format("{0} {1} {2} {3} {4}", e.extraCode, e.inclusive, e.quantity, e.unitPrice, e.pricingType)));
        }

        /// <summary>
        /// An addon without id_room goes to the first room. With id_room 102 it goes to the room
        /// whose room_id is 102. extraCode comes from id, and price is a total: 30 for number 2
        /// gives a unit price of 15.
        /// </summary>
        [Fact]
        public void AddonGoesToItsRoomOrElseTheFirstRoom()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { Room(101, Day("10/03/2026", 7, 80)), Room(102, Day("10/03/2026", 7, 80)) };
            reservation["addons_list"] = new object[]
            {
                new XmlRpcStruct { { "id", 12 }, { "number", 1 }, { "price", 30 } },
                new XmlRpcStruct { { "id", 13 }, { "id_room", 102 }, { "number", 2 }, { "price", 30 } },
            };

            BookingRoom[] rooms = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms;

            BookingRoomExtra first = Assert.Single(rooms[0].extras);
            Assert.Equal("12 0 1 30 PerStay", string.Format("{0} {1} {2} {3} {4}", first.extraCode, first.inclusive, first.quantity, first.unitPrice, first.pricingType));
            BookingRoomExtra second = Assert.Single(rooms[1].extras);
            Assert.Equal("13 2 15", string.Format("{0} {1} {2}", second.extraCode, second.quantity, second.unitPrice));
        }

        /// <summary>
        /// perday "1" makes the extra PerNight. It spans the first to the last night after sorting,
        /// 10 to 12, unlike a stay's to.
        /// </summary>
        [Fact]
        public void PerDayAddonIsPricedPerNightFromTheFirstToTheLastNight()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { Room(101, Day("11/03/2026", 7, 80), Day("10/03/2026", 7, 80), Day("12/03/2026", 7, 95)) };
            reservation["addons_list"] = new object[] { new XmlRpcStruct { { "id", 12 }, { "number", 2 }, { "perday", "1" }, { "price", 60 } } };

            BookingRoomExtra extra = Assert.Single(BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].extras);

            Assert.Equal(PricingType.PerNight, extra.pricingType);
            Assert.Equal("2026-03-10", extra.from);
            Assert.Equal("2026-03-12", extra.to);
            // 60 divided by number 2 times 3 nights gives 10.
            Assert.Equal(10.00m, extra.unitPrice);
        }

        /// <summary>
        /// total price 29 over price per unit 10 is 2.9. The expected quantity 2 shows the result
        /// is truncated rather than rounded. The unit price is then recomputed as 29 / 2 = 14.5,
        /// not the 10 given.
        /// </summary>
        [Fact]
        public void RoomAncillaryAddonTakesQuantityFromTotalAndUnitPrice()
        {
            XmlRpcStruct room = Room(101, Day("10/03/2026", 7, 80));
            room["ancillary"] = new XmlRpcStruct
            {
                { "addons", new object[] { new XmlRpcStruct { { "name", "Spa" }, { "total price", 29 }, { "price per unit", 10 } } } },
            };
            XmlRpcStruct reservation = Reservation();
            reservation["booked_rooms"] = new object[] { room };

            BookingRoomExtra extra = Assert.Single(BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true).rooms[0].extras);

            // InvariantCulture keeps the decimal point in 14.5 whatever the machine's culture.
            Assert.Equal("Spa 0 2 14.5", string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", extra.extraCode, extra.inclusive, extra.quantity, extra.unitPrice));
        }

        /// <summary>
        /// With the last argument true, the notes are followed by a dashed line and one line per
        /// ancillary member, in insertion order.
        /// </summary>
        [Fact]
        public void FullDetailsAppendTheAncillaryLinesToTheNotes()
        {
            XmlRpcStruct reservation = Reservation();
            reservation["ancillary"] = new XmlRpcStruct
            {
                { "Commission", "26.33" },
                { "Daily prices", "['80.00', '95.50']" },
                { "Room (101)", new XmlRpcStruct
                    {
                        { "Info", new XmlRpcStruct { { "Smoking", "no" }, { "Bed", "double" }, { "Floor", "2" }, { "View", "sea" } } },
                        { "Daily rates", new[] { "10/03 80.00" } },
                        { "Meal", "Breakfast" },
                    }
                },
            };

            Booking booking = BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), true);

            // Scalars print as name:value. A list string prints name: and then each item stripped
            // of brackets and quotes, indented three spaces. A nested struct prints its name with
            // members one level deeper, and Info's members are lifted to that level without a
            // heading. Array items sit one level below their name. The text ends with two line
            // breaks.
            Assert.Equal(string.Join(Environment.NewLine, "Late check-in", "--------------------------", "Commission:26.33", "Daily prices:", "   80.00", "   95.50",
                "Room (101)", "   Smoking:no", "   Bed:double", "   Floor:2", "   View:sea", "   Daily rates:", "      10/03 80.00", "   Meal:Breakfast", "", ""), booking.customer.comment);
            // With false, the comment is only customer_notes.
            Assert.Equal("Late check-in", BookingMappingHelper.Convert(reservation, null, new ChannelInfo(), false).customer.comment);
        }
    }
}
