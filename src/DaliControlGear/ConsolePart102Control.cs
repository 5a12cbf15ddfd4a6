/*
 * Shows and edits DALI memory bank contents on a console control. Bank1_Update turns the bytes in
 * bank1.dataArray into labels and editors: expected checksum, lock byte, GTIN, serial number,
 * subsystem and device nibbles, and lamp types. The bank 1 button handlers build DALI sequences
 * that write those fields back through selector.SendDaliSequence and daliPortContainer. The bank 2
 * part reads the bank chosen in byteControl_BunkNumber, with Bank2_Update as the callback, and
 * fills labels and memoryBankArrayControl. Single bytes go back through SendMemoryBankByte. Each
 * hand-built write sets DTR0 to the location and DTR1 to the bank, queues the same selector
 * command twice, then sends the data with WRITE_MEMORY_LOCATION.
 */
using System;
using System.Windows.Forms;

namespace DaliControlGear
{
    using Common.Controls;
    using DaliCommunication;
    using DaliCommunication.Controls;

    public partial class ConsolePart102Control : System.Windows.Forms.UserControl
    {
        #region Methode
        #region Memorybank 1
        /// <summary>
        /// Refreshes the bank 1 view from bank1.dataArray up to index address. Each field is filled
        /// only once address covers its last byte, so a smaller address leaves the later fields as
        /// they were.
        /// </summary>
        private void Bank1_Update( byte address )
        {
	// The expected checksum is the negated sum of bytes 2..address. It is shown only if every one
	// of those bytes is valid; one invalid byte leaves the previous ChecksumSoll text unchanged.
	Int32 checksumSoll = 0;
        bool valid = true;

        for ( int i = 2; i <= address; i++ )
        {
        if ( bank1.dataArray[i].Valid )
        checksumSoll -= bank1.dataArray[i].Wert;
        else
        valid = false;
        }

        if ( valid )
        {
        // % keeps the sign of a negative int, and the byte cast (unchecked by default) keeps the
        // low eight bits. For bytes 0x10 and 0x20 the sum gives -48, -48 % 256 stays -48, and the
        // cast gives 208, which is 256 minus 48.
        byte low = (byte)(checksumSoll % 256);
        label_Bank1_ChecksumSoll.Text = low.ToString();
        }
                
        if ( address >= 1 )
        {
        // Indices 0 and 1 are shown through the elements' own ToString rather than through Wert.
        label_Bank1_MaxAddress.Text = bank1.dataArray[0].ToString();
        string text = bank1.dataArray[1].ToString();
        label_Bank1_Checksum.Text = text;
        }

        if ( address>= 2 )
        byteControl_Bank1_LockByte.Wert = bank1.dataArray[2].Wert;

        if ( address >= 8 )
        {
        // Bytes 3..8 are packed most significant first: each step shifts left eight bits and adds
        // the next byte, so 0,0,0,0,1,2 gives 258. Byte validity is not checked here.
        UInt64 tmp = 0;
        for ( int i = 0; i < 6; i++ )
        {
        tmp <<= 8; tmp += bank1.dataArray[3 + i].Wert;
        }
        text_Bank1_GTIN.Text = tmp.ToString();
        }

        if ( address >= 12 )
        {
        // Bytes 9..12 are packed the same way, high byte first, so 0,0,1,0 gives 256.
        UInt64 tmp = 0;
        for ( int i = 0; i < 4; i++ )
        {
        tmp <<= 8; tmp += bank1.dataArray[9 + i].Wert;
        }
        text_Bank1_SerialNumber.Text = tmp.ToString();
        }

        if ( address >= 13 )
        {
        // Byte 13 holds two nibbles. The high four bits go to the subsystem editor, so 0x25 shows
        // 2.
        byte adr13 = bank1.dataArray[13].Wert;
        adr13 >>= 4;
        byteControl_Bank1_Subsystem.Wert = adr13;
        }
        if ( address >= 13 )
        {
        // The low four bits go to the device number, so 0x25 shows 5.
        byte adr13 = bank1.dataArray[13].Wert;
        adr13 &= 0xF;
        byteControl_Bank1_DeviceNumber.Wert = adr13;
        }
        if ( address >= 14 )
        byteControl_Bank1_LampType_1.Wert  = bank1.dataArray[14].Wert;
        if ( address >= 15 )
        byteControl_Bank1_LampType_2.Wert= bank1.dataArray[15].Wert;
        }

        private void btn_bank1_LockByte_Click( object sender, EventArgs e )
        {
    // Writes the lock byte to bank 1, location 2. DTR0 takes the location and DTR1 the bank, then
    // WRITE_MEMORY_LOCATION carries the data. Keep the commands in this order.
    DaliSequence sequence = new DaliSequence( TypePriority.PROGRAM );

            // DataTransferRegister0 auf Index setzen
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.DTR0,
                            (byte)2,       // Lockbyte
                            null );

            // DataTransferRegister1 auf 1 setzen
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.DTR1,
                            1,
                            null );

            // Wert holen
            byte value = this.byteControl_Bank1_LockByte.Wert;

            // DataTransferRegister0 auf Wert setzen, und senden
            // Wert 
            sequence.AddTwoByteCommand(
                            this.selector.HighByteEins,
                            0x81,       // DTR0
                            null
                            );
            // The same command is queued a second time right after the first. Each write sequence
            // built in this file has this pair immediately before its first WRITE_MEMORY_LOCATION.
            sequence.AddTwoByteCommand(
                            this.selector.HighByteEins,
                            0x81,       // DTR0
                            null
                            );
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value,
                            null
                            );

            // Sequenz senden
            selector.SendDaliSequence( daliPortContainer, sequence );
        }

        /// <summary>
        /// Writes the GTIN text to bank 1 as six bytes at locations 3..8, high byte first, which is
        /// the layout Bank1_Update reads back.
        /// </summary>
        private void btn_Bank1_SetGTIN_Click( object sender, EventArgs e )
        {
	    // Wert holen
            UInt64 value = 0;
            // If the text is non-numeric or out of range, value stays 0 and the box is reset to 0.
            // The sequence is still sent, so zeros are written.
            try
            {
                value = UInt64.Parse( text_Bank1_GTIN.Text );
            }
            catch ( Exception )
            {
                text_Bank1_GTIN.Text = value.ToString();
            }

            // Sequenz :
            DaliSequence sequence = new DaliSequence( TypePriority.PROGRAM );

            // DataTransferRegister0 auf Index setzen
            // Index
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.DTR0,
                            (byte)3,      //  GTIN0
                            null );

            // DataTransferRegister1 auf 1 setzen
            // {1}
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.DTR1,
                            1,
                            null );

            // WertHighByte holen
            byte value2 = (byte)((value & 0x0000FF0000000000) >> 40);

            // DataTransferRegister0 auf WertHighByte setzen, und senden
            // Wert GTIN0
            sequence.AddTwoByteCommand(
                            this.selector.HighByteEins,
                            0x81,       // DTR0
                            null
                            );
            sequence.AddTwoByteCommand(
                            this.selector.HighByteEins,
                            0x81,       // DTR0
                            null
                            );
            // DTR0 is set once, to 3, and the five writes that follow carry no location. They
            // reach 4..8 only if the location advances after each write, as the GTIN1..GTIN5
            // labels assume. Bits above 47 are never sent, so 258 goes out as 0,0,0,0,1,2.
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)((value & 0x000000FF00000000) >> 32);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert GTIN1
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)((value & 0x00000000FF000000) >> 24);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert GTIN2
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)((value & 0x0000000000FF0000) >> 16);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert GTIN3
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)((value & 0x000000000000FF00) >> 8);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert GTIN4
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)(value & 0x00000000000000FF);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert GTIN5
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // Sequenz senden
            selector.SendDaliSequence( daliPortContainer, sequence );
        }

        /// <summary>
        /// Writes the serial number text to bank 1 as four bytes at locations 9..12, high byte
        /// first. Bits above 31 are dropped, so 4294967296 goes out as four zeros.
        /// </summary>
        private void btn_Bank1_Serial_Click( object sender, EventArgs e )
        {
	    // Wert holen
            UInt64 value = 0;
            // A parse failure is handled as in the GTIN write: the box shows 0 and zeros are sent.
            try
            {
                value = UInt64.Parse( text_Bank1_SerialNumber.Text );
            }
            catch ( Exception )
            {
                text_Bank1_SerialNumber.Text = value.ToString();
            }

            // Sequenz :
            DaliSequence sequence = new DaliSequence( TypePriority.PROGRAM );

            // DataTransferRegister0 auf Index serial3
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.DTR0,
                            (byte)9,
                            null );

            // DataTransferRegister1 auf 1 setzen
            // {1}
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.DTR1,
                            1,
                            null );

            // WertHighByte holen
            byte value2 = (byte)((value & 0x00000000FF000000) >> 24);

            // DataTransferRegister0 auf WertHighByte setzen, und senden
            // Wert serial3
            sequence.AddTwoByteCommand(
                            this.selector.HighByteEins,
                            0x81,       // DTR0
                            null
                            );
            sequence.AddTwoByteCommand(
                            this.selector.HighByteEins,
                            0x81,       // DTR0
                            null
                            );
            // As in the GTIN write, DTR0 is set once, to 9, and the three later writes do not
            // reset it.
            sequence.AddTwoByteCommand(
                            (byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)((value & 0x0000000000FF0000) >> 16);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert serial2
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)((value & 0x000000000000FF00) >> 8);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert serial1
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // WertAusdem Word holen
            value2 = (byte)(value & 0x00000000000000FF);

            // DataTransferRegister0 auf WertTemp setzen, und senden
            // Wert serial0
            sequence.AddTwoByteCommand(
							(byte)CommandEnum.WRITE_MEMORY_LOCATION,
                            value2,
                            null
                            );

            // Sequenz senden
            selector.SendDaliSequence( daliPortContainer, sequence );
        }

        private void btn_Bank1_Subsystem_Click( object sender, EventArgs e )
        {
            // Rebuilds byte 13 from the two nibble editors: subsystem 2 and device 5 give 0x25
            // (37). The byte shift drops the subsystem's upper four bits. The device number is
            // ORed unmasked, so only values up to 15 leave the subsystem nibble intact.
            byte value = this.byteControl_Bank1_Subsystem.Wert;
            value <<= 4;
            value |= this.byteControl_Bank1_DeviceNumber.Wert;

            bank1.WriteByte( selector, daliPortContainer, 13, value );
        }

        private void btn_Bank1_LampType_1_Click( object sender, EventArgs e )
        {
            // The lamp type bytes at locations 14 and 15 are written unchanged from their editors.
            bank1.WriteByte( selector, daliPortContainer, 14, this.byteControl_Bank1_LampType_1.Wert );
        }

        private void btn_Bank1_LampType_2_Click( object sender, EventArgs e )
        {
            bank1.WriteByte( selector, daliPortContainer, 15, this.byteControl_Bank1_LampType_2.Wert );
        }
        #endregion Memorybank 1
        #region Memorybank 2
        /// <summary>
        /// Blanks the bank 2 fields before a new read so values from an earlier bank do not stay on
        /// screen. The expected-checksum label is not cleared here.
        /// </summary>
        private void ClearBank2()
        {
            label_Bank2_MaxAddress.Text = "";
            label_Bank2_Checksum.Text = "";
            byteControl_Bank2_LockByte.Clear();
        }

        private void btn_ReadBank2_Click( object sender, EventArgs e )
        {
            ClearBank2();
            // The bank number is taken from byteControl_BunkNumber at click time. Results come
            // back through Bank2_Update, which is passed as the callback.
            bank2.Bank = this.byteControl_BunkNumber.Wert;
            bank2.ReadBank( daliPortContainer, selector.PortMask, selector.HighByteEins, new DelegateMemoryBankResult( Bank2_Update ) );
        }

        private void Bank2_Update( byte address )
        {
        // Same checksum rule as bank 1: the negated sum of bytes 2..address, shown only if all of
        // them are valid.
        int checksumSoll = 0;
        bool valid = true;

        for ( int i = 2; i <= address; i++ )
        {
        if ( bank2.dataArray[i].Valid )
        checksumSoll -= bank2.dataArray[i].Wert;
        else
        valid = false;
        }

        if ( valid )
        {
        byte low = (byte)(checksumSoll % 256);
        label_Bank2_ChecksumSoll.Text = low.ToString();
        }

        if (address >= 1)
        {
        label_Bank2_MaxAddress.Text = bank2.dataArray[0].ToString();
        label_Bank2_Checksum.Text = bank2.dataArray[1].ToString();
        }

        // The lock byte editor gets the whole element, so it receives the validity along with the
        // value.
        if ( address >= 2 )
        byteControl_Bank2_LockByte.SetValidByte = bank2.dataArray[2];

        if ( address >= 1 )
        {
        // An invalid max-address byte sizes the grid with 0.
        if ( bank2.dataArray[0].Valid )
        memoryBankArrayControl.UpdateMaxAddress( bank2.dataArray[0].Wert );
        else
        memoryBankArrayControl.UpdateMaxAddress( 0 );
        }

        // Bytes from index 3 up to address go to the grid. It receives the whole array for each
        // index i.
        if ( address >= 3 )
        for ( byte i = 3; i <= address; i++ )
        memoryBankArrayControl.UpdateAddress( i, bank2.dataArray );
        }

        private void btn_bank2_LockByte_Click( object sender, EventArgs e )
        {
            // Writes location 2 of the bank currently chosen in byteControl_BunkNumber.
            byte wert = this.byteControl_Bank2_LockByte.Wert;

            SendMemoryBankByte( byteControl_BunkNumber.Wert, 2, wert );
        }

        private void memoryBankArrayControl_OnSend( byte parAddress, byte parValue )
        {
            // Grid edits go to the bank chosen in byteControl_BunkNumber now, which may not be the
            // bank last read if the selection changed after the read.
            SendMemoryBankByte( byteControl_BunkNumber.Wert, parAddress, parValue );
        }

        private void SendMemoryBankByte( byte bank, byte address, byte wert )
        {
            // Writes one byte per call. Unlike the bank 1 writes, it uses the parameterless
            // constructor instead of TypePriority.PROGRAM, and sets DTR1 before DTR0.
            DaliSequence Sequenz = new DaliSequence();


            // DataTransferRegister1 auf Bank setzen
				Sequenz.AddTwoByteCommand(
								(byte)CommandEnum.DTR1,
								bank,
								null );

				// Index setzen
				Sequenz.AddTwoByteCommand(
								(byte)CommandEnum.DTR0,
								address,
								null );


            // Highbyte=1 setzen
				Sequenz.AddTwoByteCommand(
								this.selector.HighByteEins,
								0x81,       // DTR0
								null
								);

				// Highbyte=1 setzen
				Sequenz.AddTwoByteCommand(
								this.selector.HighByteEins,
								0x81,       // DTR0
								null
								);

				// Wert setzen und senden
				Sequenz.AddTwoByteCommand(
								(byte)CommandEnum.WRITE_MEMORY_LOCATION,
								wert,
								null
								);

				// Sequenz senden
            selector.SendDaliSequence( daliPortContainer, Sequenz );
        }

        #endregion Memorybank 2
        #endregion Methoden

        protected override void Dispose( bool disposing )
        {
            // The components container is released only when disposing is true. The base class
            // then releases the control itself.
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
    }
}
