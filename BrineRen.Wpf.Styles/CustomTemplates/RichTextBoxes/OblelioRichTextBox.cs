using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BrineRen.Wpf.Styles.CustomTemplates.RichTextBoxes;

/// <summary>
/// Shows the text bound to InnerHtmlText as it is, and writes what the user types back to it.
/// </summary>
public class OblelioRichTextBox : RichTextBox
{
    public static readonly DependencyProperty InnerHtmlTextProperty = DependencyProperty.Register(
        nameof(InnerHtmlText), typeof(string), typeof(OblelioRichTextBox),
        new PropertyMetadata(null, OnInnerHtmlTextChanged));

    private bool _showingText;

    public string InnerHtmlText
    {
        get { return (string)GetValue(InnerHtmlTextProperty); }
        set { SetValue(InnerHtmlTextProperty, value); }
    }

    private static void OnInnerHtmlTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var box = (OblelioRichTextBox)d;
        if (box._showingText)
            return;
        box._showingText = true;
        box.Document = new FlowDocument(new Paragraph(new Run((string)e.NewValue ?? "")));
        box._showingText = false;
    }

    protected override void OnTextChanged(TextChangedEventArgs e)
    {
        base.OnTextChanged(e);
        if (_showingText)
            return;
        _showingText = true;
        SetCurrentValue(InnerHtmlTextProperty, new TextRange(Document.ContentStart, Document.ContentEnd).Text.TrimEnd('\r', '\n'));
        _showingText = false;
    }
}
