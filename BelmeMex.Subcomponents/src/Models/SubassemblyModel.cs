/*
 * Wraps an ISubComponent for data binding, exposing its size, position and parts, and draws a plan
 * view of its BaseComponent parts, either as a GDI bitmap scaled and centred to fit or as a WPF
 * DrawingImage in raw coordinates. Completed is kept in step with ComponentCompletedMessage
 * broadcasts on the default weak-reference messenger, matched on UniqueId. UniqueId is built from
 * WallNumber, Designation and position, so WallNumber must be set before incoming messages can
 * match.
 */
using BelmeMex.Subcomponents.Messages;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;

using Obnevex.LibCDT;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.WPF;

using MathNet.Spatial.Euclidean;

using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Media.Imaging;

using System.Windows;
using System.Windows.Media;

using UnitsNet;

using Point = System.Windows.Point;

namespace BelmeMex.Subcomponents.Models
{
    public partial class SubassemblyModel : ObservableObject
    {
        /// <summary>
        /// Filled on the first read of Components and reused afterwards, so parts added to Assembly
        /// later do not show up.
        /// </summary>
        private List<ComponentInformationModel>? _components;

        /// <summary>
        /// Generates a Completed property that raises change notifications; the message handler in
        /// the constructor sets it.
        /// </summary>
        [ObservableProperty]
        private bool _completed;

        public SubassemblyModel(ISubComponent component)
        {
            Assembly = component;

            // The weak-reference messenger does not keep this model alive, so no unregister call
            // is needed for it to be collected.
            WeakReferenceMessenger.Default.Register<ComponentCompletedMessage>(this, (r, m) =>
            {
                // UniqueId is computed when the message arrives; for example WallNumber "W1",
                // Designation "H1" and position (10, 20, 0) give "W1\H1@10-20-0".
                if (m.Value.ComponentId == UniqueId)
                    Completed = m.Value.Completed;
            });
        }

        public ISubComponent Assembly { get; }
        public string WallNumber { get; set; }
        public string PanelId { get; set; }

        /// <summary>
        /// Builds a new DrawingImage on every read.
        /// </summary>
        public ImageSource Preview => GetImageSource();
        /// <summary>
        /// Returns a new GDI bitmap on every read, and the caller owns and must dispose it.
        /// </summary>
        public Bitmap PreviewBitmap => GetDrawing(System.Drawing.Brushes.Transparent);
        public BitmapSource PreviewBitmapSource
        {
            get
            {
                // The image source is a copy, so the GDI bitmap is released straight after.
                using var bitmap = PreviewBitmap;
                return bitmap.BitmapToImageSource();
            }
        }

        public ImageSource PreviewCrossSectionBottom { get; }
        public ImageSource PreviewCrossSectionTop { get; }

        public Length Width => Assembly.Dimensions.Width;
        public Length Length => Assembly.Dimensions.Length;
        public Length Thickness => Assembly.Dimensions.Thickness;
        public double X => Assembly.Position.X;
        public double Y => Assembly.Position.Y;
        public double Z => Assembly.Position.Z;
        public string UniqueId => $"{WallNumber}\\{Designation}@{X}-{Y}-{Z}";
        public string Type => Assembly.GetType().Name;
        public string Designation => Assembly.Designation;
        public IEnumerable<ComponentInformationModel> Components => _components ??= Assembly.Components.Select(x => new ComponentInformationModel(x)).ToList();

        /// <summary>
        /// Requires at least one BaseComponent part, because Min and Max throw on an empty
        /// sequence.
        /// </summary>
        public Bitmap GetDrawing(System.Drawing.Brush background, int width = 270, int height = 90)
        {
            Bitmap bmp = new(width, height);

            double minX = Assembly.Components.OfType<BaseComponent>().Min(x => x.Position.X);
            double minY = Assembly.Components.OfType<BaseComponent>().Min(x => x.Position.Y);
            // The bounding box spans Length along X and Width along Y, the same axes that
            // GetBaseComponentPoints uses.
            double maxX = Assembly.Components.OfType<BaseComponent>().Max(x => x.Position.X + x.Dimensions.Length.Millimeters);
            double maxY = Assembly.Components.OfType<BaseComponent>().Max(x => x.Position.Y + x.Dimensions.Width.Millimeters);

            using Graphics graphics = Graphics.FromImage(bmp);

            // Draw background
            graphics.FillRectangle(background, new Rectangle(0, 0, width, height));

            Rectangle parentRectangle = new(0, 0, width, height);

            double scaleX = parentRectangle.Width / (maxX - minX);
            double scaleY = parentRectangle.Height / (maxY - minY);
            // The smaller factor keeps the whole box inside the bitmap. For example, a 2700 by 600
            // box on 270 by 90 gives scaleX 0.1 and scaleY 0.15, so scale is 0.1.
            double scale = Math.Min(scaleX, scaleY);

            int offsetX = 0;
            int offsetY = 0;

            // Only the axis with spare room is centred; in the example the height is 60, so
            // offsetY is (90 - 60) / 2 = 15.
            if (scaleX > scaleY)
            {
                double scaledWidth = (maxX - minX) * scale;
                offsetX = (int)((width - scaledWidth) / 2);
            }
            else
            {
                double scaledHeight = (maxY - minY) * scale;
                offsetY = (int)((height - scaledHeight) / 2);
            }

            foreach (BaseComponent component in Assembly.Components.OfType<BaseComponent>())
            {
                // Draw the component
                List<System.Drawing.Point> points = [];

                foreach (Point2D point in GetBaseComponentPoints(component))
                {
                    int pointX = (int)((point.X - minX) * scale + parentRectangle.Left);
                    // Bitmap rows grow downward, so Y is measured up from the bottom edge; minY
                    // lands on row 90 in the default size.
                    int pointY = (int)(parentRectangle.Bottom - ((point.Y - minY) * scale));

                    // offsetY is subtracted because Y was flipped, which moves the drawing up
                    // toward the middle.
                    points.Add(new System.Drawing.Point(pointX + offsetX, pointY - offsetY));
                }

                // The fill is drawn before the outline, so the black edge stays visible on top.
                graphics.FillPolygon(System.Drawing.Brushes.BurlyWood, [.. points]);
                graphics.DrawPolygon(System.Drawing.Pens.Black, [.. points]);
            }

            return bmp;
        }
        /// <summary>
        /// Uses model coordinates with no scaling or Y flip, unlike GetDrawing, and leaves sizing
        /// to whatever displays the image; the pen width of 5 is in those same units.
        /// </summary>
        public DrawingImage GetImageSource()
        {
            DrawingImage image = new();
            DrawingGroup drawing = new();
            image.Drawing = drawing;

            foreach (BaseComponent component in Assembly.Components.OfType<BaseComponent>())
            {
                GeometryDrawing geometryDrawing = new();
                drawing.Children.Add(geometryDrawing);

                geometryDrawing.Brush = System.Windows.Media.Brushes.BurlyWood;
                geometryDrawing.Pen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Black, 5);

                PathGeometry geometry = new();

                PathSegment[] segments = [
                    new LineSegment(new Point(component.Position.X + component.Dimensions.Length.Millimeters, component.Position.Y), true),
                    new LineSegment(new Point(component.Position.X + component.Dimensions.Length.Millimeters, component.Position.Y + component.Dimensions.Width.Millimeters), true),
                    new LineSegment(new Point(component.Position.X, component.Position.Y + component.Dimensions.Width.Millimeters), true),
                ];
                // The start point plus the three line segments, with the figure closed, trace the
                // same four corners as GetBaseComponentPoints.
                geometry.Figures.Add(new PathFigure(new Point(component.Position.X, component.Position.Y), segments, true));

                geometryDrawing.Geometry = geometry;
            }
            return image;
        }

        /// <summary>
        /// Yields the corners in order: the origin, then along Length, then across Width, then back
        /// along Length.
        /// </summary>
        private IEnumerable<Point2D> GetBaseComponentPoints(BaseComponent component)
        {
            yield return new Point2D(component.Position.X, component.Position.Y);
            yield return new Point2D(component.Position.X + component.Dimensions.Length.Millimeters, component.Position.Y);
            yield return new Point2D(component.Position.X + component.Dimensions.Length.Millimeters, component.Position.Y + component.Dimensions.Width.Millimeters);
            yield return new Point2D(component.Position.X, component.Position.Y + component.Dimensions.Width.Millimeters);
        }
    }
}
