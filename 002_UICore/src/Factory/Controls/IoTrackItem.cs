/*
 * Bindable record for one IO entry. It groups the controls that edit the entry with a few plain
 * values: an id, an event id, a status flag and value, visibility and a disabled flag. Every
 * property stores through SetProperty. The class adds no other logic, and none of its setters pass
 * anything on to the controls it holds.
 */
using System.Windows;
using Jalterex.WPF.Base;

namespace UI.Core.Factory.Controls
{
    public class IoTrackItem : Model
    {
        /// <summary>
        /// Name and Units are labels, so their text and localization keys come from LabelControl.
        /// </summary>
        private LabelControl _name;
        private int _ioId;
        private LabelControl _units;
        private int _smsEventId;
        private bool _statusAvaliable;
        /// <summary>
        /// Typed as object, so a value of any type can be stored and bound.
        /// </summary>
        private object _statusValue;
        /// <summary>
        /// Each switch, combo box, up-down, bit mask and text box field holds a complete generated
        /// control with its own property; the item only references it.
        /// </summary>
        private StateSwitchControl _priority;
        private StateSwitchControl _canType;
        private ComboBoxControl _operand;
        private DoubleUpDownControl _highLevel;
        private DoubleUpDownControl _lowLevel;
        private BitMaskControl _dataMask;
        private StateSwitchControl _eventOnly;
        private TextBoxControl _canId;
        private DoubleUpDownControl _averagingConstant;
        private ComboBoxControl _phone;
        private TextBoxControl _text;
        private StateSwitchControl _canSrc;
        /// <summary>
        /// Unlike ControlBase.Visibility, setting this does not call UpdateAllowed on any contained
        /// control.
        /// </summary>
        private Visibility _visibility;
        private bool _disabled;

        public LabelControl Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public int IoId
        {
            get => _ioId;
            set => SetProperty(ref _ioId, value);
        }

        public LabelControl Units
        {
            get => _units;
            set => SetProperty(ref _units, value);
        }

        public int SmsEventId
        {
            get => _smsEventId;
            set => SetProperty(ref _smsEventId, value);
        }

        public bool StatusAvaliable
        {
            get => _statusAvaliable;
            set => SetProperty(ref _statusAvaliable, value);
        }

        public object StatusValue
        {
            get => _statusValue;
            set => SetProperty(ref _statusValue, value);
        }

        public StateSwitchControl Priority
        {
            get => _priority;
            set => SetProperty(ref _priority, value);
        }

        public StateSwitchControl CanType
        {
            get => _canType;
            set => SetProperty(ref _canType, value);
        }

        public ComboBoxControl Operand
        {
            get => _operand;
            set => SetProperty(ref _operand, value);
        }

        public DoubleUpDownControl HighLevel
        {
            get => _highLevel;
            set => SetProperty(ref _highLevel, value);
        }

        public DoubleUpDownControl LowLevel
        {
            get => _lowLevel;
            set => SetProperty(ref _lowLevel, value);
        }

        public BitMaskControl DataMask
        {
            get => _dataMask;
            set => SetProperty(ref _dataMask, value);
        }

        public StateSwitchControl EventOnly
        {
            get => _eventOnly;
            set => SetProperty(ref _eventOnly, value);
        }

        public TextBoxControl CanId
        {
            get => _canId;
            set => SetProperty(ref _canId, value);
        }

        public DoubleUpDownControl AveragingConstant
        {
            get => _averagingConstant;
            set => SetProperty(ref _averagingConstant, value);
        }

        public ComboBoxControl Phone
        {
            get => _phone;
            set => SetProperty(ref _phone, value);
        }

        public TextBoxControl Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        public StateSwitchControl CanSrc
        {
            get => _canSrc;
            set => SetProperty(ref _canSrc, value);
        }

        public Visibility Visibility
        {
            get => _visibility;
            set => SetProperty(ref _visibility, value);
        }

        /// <summary>
        /// Stored only; the contained controls keep their own Disabled values.
        /// </summary>
        public bool Disabled
        {
            get => _disabled;
            set => SetProperty(ref _disabled, value);
        }
    }
}
