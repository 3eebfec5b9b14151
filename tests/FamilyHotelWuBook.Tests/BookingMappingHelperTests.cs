using FamilyHotel.XmlRpc;
using FamilyHotelWuBook;
using FamilyHotelWuBook.B2011GetBookingResponse;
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

        private static XmlRpcStruct Room(int roomId, params XmlRpcStruct[] days)
        {
            return new XmlRpcStruct { { "room_id", roomId }, { "roomdays", days } };
        }

        private static XmlRpcStruct Day(string day, int rateId, object price)
        {
            return new XmlRpcStruct { { "day", day }, { "rate_id", rateId }, { "price", price } };
        }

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
            BookingRoomStay stay = Assert.Single(Assert.Single(booking.rooms).stays);
            Assert.Equal("2026-03-10", stay.from);
            Assert.Equal("2026-03-12", stay.to);
        }
    }
}
